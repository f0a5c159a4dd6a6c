using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using Tornenix;

namespace TelsaVel
{
  public class SettingsTools
  {
    // Metodi di utilità
    public static string ConvertToJson<T>(T srcObj)
    {
      return Newtonsoft.Json.JsonConvert.SerializeObject(srcObj,
        new Newtonsoft.Json.JsonSerializerSettings
        {
          ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore
        });
    }

    public static T ConvertFromJson<T>(string src)
    {
      return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(src,
        new Newtonsoft.Json.JsonSerializerSettings
        {
          ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore
        });
    }
  }


  /// <summary>
  /// Gestisce i dati GLOBALI a tuta l'APP che non vanno MAI
  /// riletti dalle risorse DB-Ownership
  /// ATTENZIONE: HttpContext !!!
  /// </summary>
  public class LiveBase
  {
    const string liveItemsKey = "FFX#GS#Live";

    protected T getVal<T>(string key, Func<T> action)
    {
      var map = (Dictionary<string, object>)(HttpContext.Current.Items[liveItemsKey] ?? (HttpContext.Current.Items[liveItemsKey] = new Dictionary<string, object>()));

      if (!map.TryGetValue(key, out object val))
        map.Add(key, val = action());

      return (T)val;
    }

    protected void setVal<T>(string key, Func<T> action)
    {
      var map = (Dictionary<string, object>)(HttpContext.Current.Items[liveItemsKey] ?? (HttpContext.Current.Items[liveItemsKey] = new Dictionary<string, object>()));

      var val = action();
      map[key] = val;
    }
  }

  public class ItemBase<T> where T : class
  {
    public static T Load2(Func<T> load)
    {
      var bag = HttpContext.Current.Items["FFX-BAG-GSF"] as T;
      if (bag == null)
      {
        var b64 = HttpContext.Current?.Request.Headers["FFX-BAG-GSF"] ?? HttpContext.Current?.Request.QueryString["FFX-BAG-GSF"];

        // The bag a client sends back is not taken as the server's settings: they are loaded here.
        if (b64 == null)
          PAL.AddCustomProperty?.Invoke("FFX-BAG-GSF", "Assente");
        bag = load();

        HttpContext.Current.Items["FFX-BAG-GSF"] = bag;
      }

      return bag ?? throw new Exception("<T> is null in Load2");
    }

    static string atou(string text, bool urlSafe = false)
    {
      if (urlSafe)
      {
        // Rimettiamo a posto i caratteri '-' e '_' e il padding
        text = text.Replace('_', '/').Replace('-', '+');
        switch (text.Length % 4)
        {
          case 2:
            text += "==";
            break;
          case 3:
            text += "=";
            break;
        }
      }
      text = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(text));
      return text;
    }
  }

  /// <summary>
  /// Gestisce i dati di un singolo Utente e di tutte le sessioni del medesimo che non
  /// vanno mai riletti dalle risorse DB-Ownership.
  /// </summary>
  public class PermBase<T> where T : PermBase<T>, new()
  {

    [Newtonsoft.Json.JsonProperty]
    string SessionId { set; get; }
    public PermBase() { }

    static string cookieName
    {
      get { return "FFX-BAG-GSP"; }
    }

    public static T CookieCacheGet(Func<T> loadInternal)
    {
      var permObj = cookieGet<T>(cookieName);

      //Se non l'ho già caricato in sessione vado a caricarmelo o se l'id di sessione del contenuto è diverso da quello corrente
      if (permObj == null || permObj.SessionId != PAL.GetUser.Invoke().SessionId)
      {
        permObj = loadInternal();

        //Aggiorno la sessionId nel json
        if (PAL.GetUser != null)
        {
          permObj.SessionId = PAL.GetUser.Invoke().SessionId;
          cookieSet<T>(cookieName, permObj);
        }
      }
      return permObj;
    }



    #region Helper per i raw-cookies

    static V cookieGet<V>(string name) where V : class
    {
      var cookieEncoded = HttpContext.Current.Request.Cookies.Get(name)?.Value;
      if (cookieEncoded != null)
      {
        try
        {
          var cookieClearBytes = PAL.cookieDecode(cookieEncoded);
          return SettingsTools.ConvertFromJson<V>(System.Text.Encoding.UTF8.GetString(cookieClearBytes));
        }
        catch
        {
        }
      }
      return null;
    }

    static void cookieSet<V>(string name, V data)
    {
      var json = SettingsTools.ConvertToJson(data);
      var jsonBytes = Encoding.UTF8.GetBytes(json);

      string cookieEncodedSafeUrl = PAL.cookieEncode(jsonBytes);
      HttpContext.Current.Response.Cookies.Set(new HttpCookie(name)
      {
        Value = cookieEncodedSafeUrl,
        Path = "/",
        HttpOnly = true,
        Secure = Configuration.IsProduction
      });
    }
    #endregion
  }

}
