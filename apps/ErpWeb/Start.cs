using System.Web;

// The ERP site's start before its application starts: AppERP.Pre_Application_Start (TelsaVel's CoreModule: its Web API
// server and its HTTP module). This assembly is the site's own, in its bin/ only: Suite.dll serves the other sites too.
[assembly: PreApplicationStartMethod(typeof(Tornenix.ERP.AppERP), nameof(Tornenix.ERP.AppERP.Pre_Application_Start))]
