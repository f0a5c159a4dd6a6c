/*
 * Web API test endpoints for DateTime serialization. Each of two fixed dates is held at noon in
 * three DateTimeKind variants. The values are returned on their own or inside Flight objects. Trp
 * methods echo a received Flight unchanged, and Put methods compare a received Flight with a
 * freshly built default one, so a client can check how each kind survives a round trip through
 * JSON.
 */
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Net.Http;
using System.Web.Http;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.ERP.UnitTest;
namespace Tornenix.ERP.UnitTest {
  [RoutePrefix("DateTime")]
  public class DateTimeController : ApiControllerBase {

    /// <summary>
    /// The three values share the same wall-clock ticks and differ only in Kind, so any difference
    /// after a round trip comes from how each kind is serialized.
    /// </summary>
    public static DateTime Departure_Unspecified1 = new DateTime(2015, 1, 1, 12, 0, 0, DateTimeKind.Unspecified);
    public static DateTime Departure_Local1 = new DateTime(2015, 1, 1, 12, 0, 0, DateTimeKind.Local);
    public static DateTime Departure_Utc1 = new DateTime(2015, 1, 1, 12, 0, 0, DateTimeKind.Utc);

    public static DateTime Departure_Unspecified7 = new DateTime(2015, 7, 1, 12, 0, 0, DateTimeKind.Unspecified);
    public static DateTime Departure_Local7 = new DateTime(2015, 7, 1, 12, 0, 0, DateTimeKind.Local);
    public static DateTime Departure_Utc7 = new DateTime(2015, 7, 1, 12, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// Field initializers copy the static values, so a new Flight1 is both the payload of
    /// GetFlight1 and the reference that PutFlight1 compares against.
    /// </summary>
    public class Flight1 {
      public DateTime Departure_Unspecified = DateTimeController.Departure_Unspecified1;
      public DateTime Departure_Local = DateTimeController.Departure_Local1;
      public DateTime Departure_Utc = DateTimeController.Departure_Utc1;
    }
    public class Flight7 {
      public DateTime Departure_Unspecified = DateTimeController.Departure_Unspecified7;
      public DateTime Departure_Local = DateTimeController.Departure_Local7;
      public DateTime Departure_Utc = DateTimeController.Departure_Utc7;
    }

  #region Partner(i) "DateTime1_1" 
    [SmartRwRoute]
    public DateTime GetDeparture_Unspecified1() { return Departure_Unspecified1; }
    [SmartRwRoute]
    public DateTime GetDeparture_Local1() { return Departure_Local1; }
    [SmartRwRoute]
    public DateTime GetDeparture_Utc1() { return Departure_Utc1; }
  #endregion

  #region Partner(i) "DateTime7_1" 
    [SmartRwRoute]
    public DateTime GetDeparture_Unspecified7() { return Departure_Unspecified7; }
    [SmartRwRoute]
    public DateTime GetDeparture_Local7() { return Departure_Local7; }
    [SmartRwRoute]
    public DateTime GetDeparture_Utc7() { return Departure_Utc7; }
  #endregion

  #region Partner(i) "DateTime1_JSON" 
    [SmartRwRoute]
    public DateTimeController.Flight1 GetFlight1() { return new Flight1(); }

    [SmartRwRoute]
    public bool PutFlight1(DateTimeController.Flight1 value) {
      var defFlight = new Flight1();
      // DateTime equality compares ticks, so each check passes only when the received wall-clock
      // value equals the default one.
      var equalUnspecified = value.Departure_Unspecified == defFlight.Departure_Unspecified;
      var equalLocal = (DateTime.SpecifyKind(value.Departure_Local, DateTimeKind.Local) == defFlight.Departure_Local);
      var equalUtc = (DateTime.SpecifyKind(value.Departure_Utc, DateTimeKind.Utc) == defFlight.Departure_Utc);
      return equalUnspecified && equalLocal && equalUtc;
    }

    [SmartRwRoute]
    public DateTimeController.Flight1 TrpFlight1(DateTimeController.Flight1 value) { return value; }
  #endregion

  #region Partner(i) "DateTime7_JSON" 
    [SmartRwRoute]
    public DateTimeController.Flight7 GetFlight7() { return new Flight7(); }

    [SmartRwRoute]
    public bool PutFlight7(DateTimeController.Flight7 value) {
      var defFlight = new Flight7();
      // Same comparison as in PutFlight1, applied to the second date's values.
      var equalUnspecified = value.Departure_Unspecified == defFlight.Departure_Unspecified;
      var equalLocal = (DateTime.SpecifyKind(value.Departure_Local, DateTimeKind.Local) == defFlight.Departure_Local);
      var equalUtc = (DateTime.SpecifyKind(value.Departure_Utc, DateTimeKind.Utc) == defFlight.Departure_Utc);
      return equalUnspecified && equalLocal && equalUtc;
    }

    [SmartRwRoute]
    public DateTimeController.Flight7 TrpFlight7(DateTimeController.Flight7 value) { return value; }
  #endregion

  }
}
