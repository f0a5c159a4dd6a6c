using System;
using System.Net.Http;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Tornenix {
  /// <summary>
  /// What the web framework (TelsaVel: its handlers, CoreController, ResFX) asks of the application
  /// that hosts it. The application hands its own functions in once, at start (AppERP.Application_Start
  /// calls Init); a member not handed in stays null.
  /// </summary>
  public static class PAL {
    /// <summary>The signed-in user as the framework sees it.</summary>
    public interface IFFXUser {
      int IdOperatore { get; }
      string SessionId { get; }
      Type Type { get; }
      string FirstName { get; }
      string LastName { get; }
      string Email { get; }
      string LanguageName { get; }
      string AntiCsrfToken { get; }
      bool AntiCsrfTokenIsValid(HttpRequest reqAspNet);
      string GetErrorMessage(string domainName, string errorId);
    }

    public static Func<object> FirmLoad { get; private set; }
    public static Func<string, bool> FirmSave { get; private set; }
    public static Func<object> UserLoad { get; private set; }
    public static Func<object> PermLoad { get; private set; }
    public static Func<IFFXUser> GetUser { get; private set; }
    public static Func<object, TelsaVel.ClientTracesText> getClientTracesText { get; private set; }
    public static Func<HttpRequestMessage, bool> IsCalledByWebJob { get; private set; }
    public static Action<string, long> GlobalCounterIncrement { get; private set; }
    public static Action Logout { get; private set; }
    public static Func<byte[], string> cookieEncode { get; private set; }
    public static Func<string, byte[]> cookieDecode { get; private set; }
    public static Action<string> LogSendMail { get; private set; }
    public static Func<string, string, string[], object[], string, JToken> GetVE { get; private set; }
    public static Func<string> PrefLoad { get; private set; }
    public static Func<string, bool> PrefSave { get; private set; }
    public static Func<object> MemoLoad { get; private set; }
    public static Func<JToken, bool> MemoSave { get; private set; }

    /// <summary>Adds a property to the request's telemetry, where the host has such a service.</summary>
    public static Action<string, string> AddCustomProperty { get; set; }

    /// <summary>
    /// Logs a failure's traces to the application's telemetry: the trace listeners of its configuration (Application
    /// Insights' listener where one is configured).
    /// </summary>
    public static void LogAI(string text) => System.Diagnostics.Trace.TraceError(text);

    public static void Init(
      Func<object> XFirm,
      Func<string, bool> XFirmSave,
      Func<object> XUser,
      Func<object> XPerm,
      Func<IFFXUser> XFFXUser,
      Func<object, TelsaVel.ClientTracesText> XClientTracesText,
      Func<HttpRequestMessage, bool> XCalledFromWebJob,
      Action<string, long> XGlobalCounterIncrement,
      Action XLogout,
      Func<byte[], string> XCompress,
      Func<string, byte[]> XDecompress,
      Action<string> XLogSendMail,
      Func<string, string, string[], object[], string, JToken> XGetVE,
      Func<string> XSettingsLoadPref,
      Func<string, bool> XSettingsSavePref,
      Func<object> XSettingsLoadMemo,
      Func<JToken, bool> XSettingsSaveMemo) {
      FirmLoad = XFirm;
      FirmSave = XFirmSave;
      UserLoad = XUser;
      PermLoad = XPerm;
      GetUser = XFFXUser;
      getClientTracesText = XClientTracesText;
      IsCalledByWebJob = XCalledFromWebJob;
      GlobalCounterIncrement = XGlobalCounterIncrement;
      Logout = XLogout;
      cookieEncode = XCompress;
      cookieDecode = XDecompress;
      LogSendMail = XLogSendMail;
      GetVE = XGetVE;
      PrefLoad = XSettingsLoadPref;
      PrefSave = XSettingsSavePref;
      MemoLoad = XSettingsLoadMemo;
      MemoSave = XSettingsSaveMemo;
    }
  }
}
