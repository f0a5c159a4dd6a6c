using System;

namespace Tornenix.CDM
{
    /// <summary>
    /// A CDM model: a root entity list with its children, loaded and saved as one, each with its
    /// own load and save context type.
    /// </summary>
    public interface ICdmModel
    {
        Type LoadCtxType { get; }
        Type SaveCtxType { get; }
    }

    public interface ICdmModel<TLoadCtx, TSaveCtx> : ICdmModel
    {
    }
}
