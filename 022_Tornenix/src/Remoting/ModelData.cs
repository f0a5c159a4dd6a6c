using System.CodeDom;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Remoting
{
  /// <summary>
  /// Serialized as "data" and "validationEntities" so clients receive the payload beside its
  /// validation info.
  /// </summary>
  public class ModelData<T>
  {
    [JsonProperty("data")]
    public T md;

    [JsonProperty("validationEntities")]
    public object ve;

    public ModelData(T md, object ve = null)
    {
      this.md = md;
      this.ve = ve;
    }
  }

  /// <summary>
  /// Non-generic form for payloads whose type is known only at run time.
  /// </summary>
  public class ModelData : ModelData<object>
  {
    public ModelData(object md, object ve = null) : base(md, ve)
    {
    }

    /// <summary>
    /// The form CDM controllers call with the model's type first; the payload is the same.
    /// </summary>
    public ModelData(System.Type modelType, object md, object ve = null) : this(md, ve)
    {
    }
  }
}
