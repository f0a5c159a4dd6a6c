/*
 * Contract for adding services to an IServiceCollection and returning the collection.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.Extensions.DependencyInjection;

public interface ICustomDiRegistrator
{
    IServiceCollection Register(IServiceCollection services);
}
