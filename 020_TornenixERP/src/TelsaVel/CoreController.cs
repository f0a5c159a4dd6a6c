/*
 * Web API endpoints for client preferences, screen memos, firm data, user data and permission
 * data, each forwarded to the matching PAL call whose result is returned as is. The Live pair
 * reads or writes one public property of a domain's static Live object, located by reflection from
 * the domain name. Incoming values are converted through the API serializer settings.
 */
using Tornenix;
using Tornenix.Remoting;
using Tornenix.Web;
using Tornenix.Web.WebApi;
using System;
using System.Web.Http;

namespace TelsaVel
{
  [RoutePrefix("Core")]
  public class CoreController : ApiControllerBase
  {
    #region Client utilities
    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult PrefLoad()
    {
      return Ok(PAL.PrefLoad());
    }

    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult PrefSave(string text)
    {
      return Ok(PAL.PrefSave(text));
    }
    #endregion

    #region Memo
    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult ScreenSettingsLoad()
    {
      return Ok(PAL.MemoLoad());
    }

    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult ScreenSettingsSave(Newtonsoft.Json.Linq.JToken settingsDataBag)
    {
      return Ok(PAL.MemoSave(settingsDataBag));
    }
    #endregion

    #region Firm
    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult FirmLoad()
    {
      return Ok(PAL.FirmLoad());
    }
    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult FirmSave(string text)
    {
      return Ok(PAL.FirmSave(text));
    }
    #endregion

    #region Utente
    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult UserLoad()
    {
      return Ok(PAL.UserLoad());
    }
    #endregion

    #region Ownership
    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult PermLoad()
    {
      return Ok(PAL.PermLoad());
    }
    #endregion

    #region Live
    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult GetLiveValue(string domain, string key)
    {
      // For domain "Sales" this resolves type Tornenix.Sales.GS in assembly Tornenix.Sales.Web.
      // Live may be a static field or a static property, and the field is tried first.
      var typeOfDomain = Type.GetType("Tornenix." + domain + ".GS, Tornenix." + domain + ".Web");
      var ins = typeOfDomain.GetField("Live")?.GetValue(null)
              ?? typeOfDomain.GetProperty("Live")?.GetValue(null);

      // The key must name a public instance property of the Live object's runtime type; its
      // current value is returned.
      var displayedValue = ins.GetType().GetProperty(key, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(ins);
      return Ok(displayedValue);
    }

    [SmartRwRouteAttribute(GenerateProxy = false)]
    public IHttpActionResult SetLiveValue(string domain, string key, Newtonsoft.Json.Linq.JToken val)
    {
      var typeOfDomain = Type.GetType("Tornenix." + domain + ".GS, Tornenix." + domain + ".Web");
      var ins = typeOfDomain.GetField("Live")?.GetValue(null)
              ?? typeOfDomain.GetProperty("Live")?.GetValue(null);

      var dislocValue = ins.GetType().GetProperty(key, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
      var serializer = Newtonsoft.Json.JsonSerializer.CreateDefault(TelsaVel.Serialization.SerializerSettingsForAPI.Current);
      // The JSON value is converted to the property's declared type with the API serializer
      // settings before it is assigned.
      var deser = val.ToObject(dislocValue.PropertyType, serializer);

      dislocValue.SetValue(ins, deser);
      return Ok();
    }
    #endregion
  }
}
