<%@ Application Language="C#" %>
<%@ Import Namespace="System.Web.Mvc" %>
<%@ Import Namespace="PelsaVex.BaseLayer" %>
<script runat="server">
	// The PelsaVex site's start: the virtual file system, which serves the views and pages kept in the company database
	// (xVirtualFilesystem) before those of the site folder, the Razor view engine, and the areas that the parts declare
	// (their AreaRegistration classes, with their routes).
	void Application_Start(object sender, EventArgs e)
	{
		System.Web.Hosting.HostingEnvironment.RegisterVirtualPathProvider(new DranotraVirtualPathProvider());
		ViewEngines.Engines.Clear();
		ViewEngines.Engines.Add(new DranotraViewEngine());
		AreaRegistration.RegisterAllAreas();
	}
</script>
