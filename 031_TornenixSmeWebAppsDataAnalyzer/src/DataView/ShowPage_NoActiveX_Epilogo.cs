/*
 * Writes, as text, the closing JavaScript block of a data view page. It is driven by the two
 * public fields, which must be assigned before TransformText runs; GenerateText does both steps.
 * The script first declares one jQuery variable per entry in dwDef.OWCs and per filter in
 * dwDef.FLTs. A document-ready handler then sets up date pickers and binds each filter's change
 * event, so that the frames depending on it (through its parameter and that parameter's queries)
 * show a loading page before a requery. The script ends with a synchronous cleanup request on
 * window unload and the helper functions that resize frames and fetch requery scripts from
 * Show.aspx.
 */
#pragma warning disable 1591

namespace Tornenix.Sme.Web.Apps.DataAnalyzer.DataView {
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class ShowPage_NoActiveX_Epilogo : ShowPage_NoActiveX_EpilogoBase
    {
        /// <summary>
        /// Source of ResolveUrl for every application-relative path written into the script: the
        /// loading page and Show.aspx.
        /// </summary>
        public Tornenix.Sme.Web.Http.BaseForm dranotraPage;
        /// <summary>
        /// Supplies the OWCs, FLTs and Parameters collections iterated below, and the SessionId
        /// inlined into every Show.aspx request.
        /// </summary>
        public DataView dwDef;

        public virtual string TransformText()
        {
            this.Write("\r\n");

            
            #line 7 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

            this.Write("\r\n");

            this.Write(" \r\n  \r\n\t// oggetti owc\r\n\t");
            
            #line 11 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"


            // Each PushIndent here is paired with a PopIndent after its loop, so only the lines
            // written inside the loop get the extra tab.
            this.PushIndent("	");
            
            #line default
            #line hidden
            
            #line 12 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

            // One declaration per entry, named after it and bound to the element with the same id:
            // an entry named grid1 gives var grid1 = $('#grid1'); and an empty collection writes
            // nothing.
            foreach (OwcObj aa in (dwDef.OWCs)) { 
            
            #line default
            #line hidden
            
            #line 13 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"


            #line default
            #line hidden
            
            #line 13 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
            this.WriteLine(Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("var {0} = $('#{0}'); ", aa.Name));
            
            #line default
            #line hidden
            
            #line 14 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

			} 
            
            #line default
            #line hidden
            
            #line 15 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 this.PopIndent(); 
            
            #line default
            #line hidden
            this.Write("\r\n\t// oggetti filtro\r\n\t");
            
            #line 17 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"


            this.PushIndent("	");
            
            #line default
            #line hidden
            
            #line 18 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

			// Filters are declared by ElemId rather than Name, because the change bindings written
			// later refer to these same variables by ElemId.
			foreach (FltObj bb in (dwDef.FLTs)) { 
            
            #line default
            #line hidden
            
            #line 19 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"


            #line default
            #line hidden
            
            #line 19 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
            this.WriteLine(Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("var {0} = $('#{0}'); ", bb.ElemId));
            
            #line default
            #line hidden
            
            #line 20 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

			} 
            
            #line default
            #line hidden
            
            #line 21 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 this.PopIndent(); 
            
            #line default
            #line hidden
            // Static start of the ready handler. The .filtro_Date pickers get the bgiframe
            // callback only when that plugin is loaded and the page has object elements; otherwise
            // the callback stays null. Toggles and the visible overflow of .owc elements are set
            // before the per-filter bindings that follow.
            this.Write("\r\n\t// inizializzazione\r\n\t$(document).ready(function() {\r\n\r\n\t\t// -------------------------------\r\n\t\t// 1) sistemo i filtri data/calendario\r\n\t\tvar datepicker_bgi = null;\r\n\t\t\r\n\t\t// applico l\'hack solo se ci sono TUTTE queste condizioni\r\n\t\t// \t1) ho il plugin bgiframe a disposizione (ha senso solo in IE, tant\'è che se non è IE non lo includo sopra)\r\n\t\t//\t\t2) ho oggetti activeX nella pagina, che potrebbero \'forare\' i calendari popup\r\n\t\tif ($.fn.bgiframe && $(\'object\').length > 0 ) {\r\n\t\t\tdatepicker_bgi = function() {\t\t// dopo 100ms dall\'evento vado a far inserire l\'iframe nell\'elemento (non prima altrimenti nello show il calendario me lo spazza via!)\r\n\t\t\t\twindow.setTimeout( function() { $(\'#ui-datepicker-div\').bgiframe(); }, 100);\r\n\t\t\t};\r\n\t\t}\r\n\r\n\t\t// imposto le opzioni per i calendari // NB: se datapicker_bgi è null non fa errore quando accade l\'evento\r\n\t\tvar datepicker_opz = {\r\n\t\t\tbeforeShow        : datepicker_bgi,\t\r\n\t\t\tonChangeMonthYear : datepicker_bgi,\r\n\t\t\tautoSize          : true,\r\n\t\t\tconstrainInput    : true,\r\n\t\t\tchangeMonth       : true,\r\n\t\t\tchangeYear        : true,\r\n\t\t\tshowOtherMonths   : true\r\n\t\t};\r\n\r\n\t\t$(\'.filtro_Date\').datepicker(datepicker_opz);\r\n\t\t$(\'.toggle\'     ).ApplyToggleDisplayHref();\r\n\r\n\t\t// ------------------------\r\n\t\t// 2) ora sistemo gli owc\r\n\r\n\t\t// stili\r\n\t\t$(\'.owc\').css(\'overflow\',\'visible\');\r\n\r\n\t\t// binding filtri - query - owc\r\n\t\t");
            
            #line default
            #line hidden
            
            #line 65 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // Two tabs, so the bindings sit inside the ready handler; this indent is popped after the filter
 // loop.
 this.PushIndent("		"); 
            
            #line default
            #line hidden
            
            #line 66 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

			foreach (FltObj cc in (dwDef.FLTs)) { 
				
            
            #line default
            #line hidden
            
            #line 67 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

				// The id is both the jQuery variable declared earlier and the key used below to
				// find the filter's parameter.
				string elemId = cc.ElemId;
				// Date filters are made non-editable so their value comes from the picker; other
				// filter types skip this line.
				if (cc.Type == FltObjType.Date) { 
            
            #line default
            #line hidden
            
            #line 69 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"


            #line default
            #line hidden
            
            #line 69 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
            this.WriteLine(Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("{0}.attr('contentEditable','false');", elemId));
            
            #line default
            #line hidden
            
            #line 70 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 } 
            
            #line default
            #line hidden
            
            #line 71 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"


            #line default
            #line hidden
            
            #line 71 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
            // Opens the change handler. The doubled braces print a single brace, and the handler
            // is closed by the later WriteLine of }); once the inner indent is popped.
            this.WriteLine(Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("{0}.bind('change', function () {{", elemId));
            
            #line default
            #line hidden
            
            #line 72 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // Indents the handler body by one more tab.
 this.PushIndent("	"); 
            
            #line default
            #line hidden
            
            #line 74 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

					// Links the filter to its parameter by equal Name and ElemId. The nested loops
					// then visit every frame fed by a query that depends on this parameter.
					Parameter q = dwDef.Parameters.Find(delegate(Parameter p) { return p.Name == elemId; });										// parametro da cui dipendono
					foreach(Query dq in q.DependantsQueries) { foreach(OwcObj ow in dq.DependantsOWC) { 								// query e relativi owc dipendenti del parametro
            
            #line default
            #line hidden
            
            #line 75 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"


            #line default
            #line hidden
            
            #line 75 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
            // Each dependent frame is pointed at the loading page before Requery runs, so the old
            // result disappears at once. A frame reached through two queries gets this line twice.
            this.WriteLine(Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("{0}.attr('src','{1}'); ", ow.Name, dranotraPage.ResolveUrl("../Loading.htm")));
            
            #line default
            #line hidden
            
            #line 76 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

						// Frames listed as dependants of a frame also get the loading page, even
						// though no query leads to them directly.
						foreach(OwcObj af in ow.DependantsOWC) {															// ow dipendenti da ow (grafici rappresentanti gli stessi dati)
            
            #line default
            #line hidden
            
            #line 77 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"


            #line default
            #line hidden
            
            #line 77 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
            this.WriteLine(Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("{0}.attr('src','{1}'); ", af.Name, dranotraPage.ResolveUrl("../Loading.htm")));
            
            #line default
            #line hidden
            
            #line 78 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 } }}
				// The same date test as above, now choosing which Requery call ends the handler
				// body.
				if (cc.Type == FltObjType.Date) { 
            
            #line default
            #line hidden
            
            #line 79 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

					 
            
            #line default
            #line hidden
            
            #line 80 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // Date text is parsed as day/month/year and sent as year-month-day digits, so the server gets one
 // fixed format.
 this.WriteLine("Requery($(this), $(this).val().parseDMYDate().formatYYYYMMDD());"); 
            
            #line default
            #line hidden
            
            #line 81 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

				} else { 
            
            #line default
            #line hidden
            
            #line 82 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

					 
            
            #line default
            #line hidden
            
            #line 83 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // Other filters pass no value; Requery then falls back to srcElem.val().
 this.WriteLine("Requery($(this));"); 
            
            #line default
            #line hidden
            
            #line 84 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 } 
            
            #line default
            #line hidden
            
            #line 85 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 this.PopIndent(); 
            
            #line default
            #line hidden
            // Closes the change handler; it is written after PopIndent so it lines up with the
            // bind line.
            this.WriteLine("});");
            
            #line 87 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"

			} 
            
            #line default
            #line hidden
            
            #line 88 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // Drops the two-tab indent pushed before the filter loop.
 this.PopIndent(); 
            
            #line default
            #line hidden
            // The ready handler wires frame load to OnIFrameLoad and window resize to
            // AdjustHeightAll. It then runs AdjustHeightAll before RequeryAll, so the sizes
            // RequeryAll reports through OwcGetDimInfoAll are the adjusted ones. The unload
            // handler starts here and continues with the session id.
            this.Write("\t\t\t\r\n\r\n\t\t$(\'.owc\').bind(\'load\', function () { OnIFrameLoad($(this)); });\t// senza questa riga funziona meglio..?! si arrangia jQuery sotto (mm..sicuri?)\r\n\r\n\t\t$(window).resize( AdjustHeightAll );\r\n\t\tAdjustHeightAll();\r\n\t\tRequeryAll();\r\n\t});\r\n\r\n\t// gestione cleanup: mi aggancio all\'unload della window\r\n\t$(window).unload(function() {\r\n\t\tvar parStr \t= \"mode=99&sid=");
            
            #line default
            #line hidden
            
            #line 98 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // The session id is written into a JavaScript string literal; the same value goes into every
 // Show.aspx URL below.
 this.Write(this.ToStringHelper.ToStringWithCulture( dwDef.SessionId ));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\tvar fullUrl\t= self.location.protocol + \"//\" + self.location.host + \"");
            
            #line 99 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // The page-relative path of Show.aspx is appended to the current protocol and host. The unload
 // request uses async:false, so it runs to completion inside the unload handler.
 this.Write(this.ToStringHelper.ToStringWithCulture( dranotraPage.ResolveUrl("Show.aspx") ));
            
            #line default
            #line hidden
            // AdjustHeight sets height to width divided by the evaluated awc:ratio: width 600 with
            // ratio 1.5 gives height 400, and frames without the attribute keep their height.
            // ajaxGetTargets evaluates a successful response as script. On failure it shows the
            // status, content type, body and the URL split before each ;, ? and &.
            this.Write("\";\r\n\t\tvar retval\t= $.ajax(fullUrl, { async:false, dataType:\"html\", data:parStr "+
                    "});\r\n\t});\t\r\n\t\r\n\tfunction AdjustHeightAll() {\r\n\t\t$(\'.owc\').each(function(i" +
                    ") { AdjustHeight($(this)); });\r\n\t}\r\n\tfunction AdjustHeight(obj) {\r\n\t\tif (obj." +
                    "attr(\'awc:ratio\') && obj.attr(\'awc:ratio\') != \'\') {\r\n\t\t\tvar ratio, width, heigh" +
                    "t;\r\n\t\t\tratio  = eval(obj.attr(\'awc:ratio\'));\r\n\t\t\twidth  = parseInt(obj.width()" +
                    ");\r\n\t\t\theight = width / ratio;\r\n\t\t\tobj.height( height.toFixed() );\r\n\t\t}\r\n\t" +
                    "}\r\n\r\n\tfunction ajaxGetTargets(urlTarget) {\r\n\t\tvar esito = false;\r\n\t\tvar spli" +
                    "tUrl = urlTarget\r\n\t\t\t\t\t\t\t.split(\";\").join(\"<br/>;\")\r\n\t\t\t\t\t\t\t.split(" +
                    "\"?\").join(\"<br/>?\")\r\n\t\t\t\t\t\t\t.split(\"&\").join(\"<br/>&amp;\");\r\n\t\t$.ajax({" +
                    "\r\n\t\t\turl: urlTarget,\r\n\t\t\tsuccess: function(dati) { eval(dati); esito = true; "+
                    "},\r\n\t\t\terror: function(xhr, ajaxOptions, thrownError) {  \r\n\t\t\t\tModalMessage(" +
                    "\r\n\t\t\t\t\t$(\'<div />\')\r\n\t\t\t\t\t\t.append( \"<b>HTTP status code</b> \" \t+ xhr.s" +
                    "tatus )\r\n\t\t\t\t\t\t.append( \", <b>content type</b>: \" \t+ xhr.getResponseHeader(\"Co" +
                    "ntent-Type\") )\r\n\t\t\t\t\t\t.add   ( $(\'<div />\').append(xhr.responseText) )\r\n\t\t\t\t\t" +
                    "\t.append( \"<hr />\" )\r\n\t\t\t\t\t\t.add   ( $(\'<div />\').append(\"<a href=\\\"\" + urlTar" +
                    "get + \"\\\">ref.url</a>: \" + splitUrl ) )\r\n\t\t\t\t);\r\n\t\t\t}\t// error\r\n\t\t}); /" +
                    "/ $.ajax\r\n\r\n\t\treturn esito;\r\n\t} // ajaxGetTargets\r\n\r\n\tfunction RequeryAll()" +
                    " {\r\n\t\t$(\'.owc\').attr(\'src\', \'");
            
            #line default
            #line hidden
            
            #line 130 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // RequeryAll points every .owc frame at the loading page before asking Show.aspx, with mode=1,
 // for the scripts that fill them.
 this.Write(this.ToStringHelper.ToStringWithCulture( dranotraPage.ResolveUrl("../Loading.htm") ));
            
            #line default
            #line hidden
            this.Write("\');\r\n\t\tajaxGetTargets(\'Show.aspx?mode=1&sid=");
            
            #line 131 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 this.Write(this.ToStringHelper.ToStringWithCulture( dwDef.SessionId ));
            
            #line default
            #line hidden
            // Requery sends mode=2 with the frame sizes plus the filter id and value, both passed
            // through escape.
            this.Write("&objsDimInfo=\' + OwcGetDimInfoAll());\r\n\t}\r\n\r\n\tfunction Requery(srcElem, value) {\r" +
                    "\n\t\tif (!value) value = srcElem.val();\r\n\t\treturn ajaxGetTargets(\'Show.aspx?mode=" +
                    "2&sid=");
            
            #line default
            #line hidden
            
            #line 135 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 this.Write(this.ToStringHelper.ToStringWithCulture( dwDef.SessionId ));
            
            #line default
            #line hidden
            // OwcGetDimInfoAll joins id:WxH; for each .owc frame, so two frames give
            // grid1:800x250;chart1:400x300;. OnIFrameLoad returns early for an empty src and,
            // next, for the loading page.
            this.Write("&objsDimInfo=\' + OwcGetDimInfoAll() + \'&fltId=\' + escape(srcElem.attr(\'id\')) + \'&" +
                    "fltVal=\' + escape(value));\r\n\t}\r\n\r\n\tfunction OwcGetDimInfoAll() {\r\n\t\tvar dimIn" +
                    "fo = \"\";\r\n\t\t$(\'.owc\').each(function(i) { dimInfo += OwcGetDimInfo($(this)); });\r\n" +
                    "\t\treturn dimInfo;\r\n\t}\r\n\tfunction OwcGetDimInfo(obj) { \r\n\t\treturn obj.attr(\'id" +
                    "\') + \':\' + obj.width() + \'x\' + obj.height() + \';\' ; \r\n\t}\r\n\r\n\tfunction OnIFrame" +
                    "Load(jfrm) {\r\n\t\tifrm = jfrm.get(0);\r\n\t\tif (jfrm.attr(\'src\') == \'\')\r\n\t\t\treturn;" +
                    "\r\n\r\n\t\tif (jfrm.attr(\'src\').toLowerCase() == \'");
            
            #line default
            #line hidden
            
            #line 154 "c:\SviluppoG\Attivi\Sviluppo\Assemblies\Tornenix.Sme.Web.Apps.DataAnalyzer\DataView\ShowPage.NoActiveX.Epilogo.tt"
 // Both sides are lowercased, so the loading-page URL matches whatever its letter case.
 this.Write(this.ToStringHelper.ToStringWithCulture( dranotraPage.ResolveUrl("../Loading.htm").ToLower() ));
            
            #line default
            #line hidden
            // Only frames with real content are resized: width from the first table or img inside
            // the frame, height from the frame's content. Nothing changes when that width is
            // missing or zero.
            this.Write("\')\r\n\t\t\treturn;\t\r\n\t\t\r\n\t\t\tvar maxWidth = jfrm.contents().find(\'table:first" +
                    ", img:first\').width();\r\n\t\t\tif(maxWidth && maxWidth > 0) {\r\n\t\t\t\tjfrm.width( maxWi" +
                    "dth);\r\n\t\t\t\tjfrm.height( jfrm.contents().height() );\r\n\t\t\t}\r\n\t}\r\n\r\n");
            // The script text accumulated by all the Write and WriteLine calls above.
            return this.GenerationEnvironment.ToString();
        }

        /// <summary>
        /// Both arguments must be non-null: TransformText reads dwDef.OWCs, dwDef.FLTs and
        /// dwDef.SessionId, and calls dranotraPage.ResolveUrl.
        /// </summary>
        public static string GenerateText(Tornenix.Sme.Web.Http.BaseForm dranotraPage, DataView dwDef)
        {
            // The object initializer sets both fields before TransformText reads them.
            ShowPage_NoActiveX_Epilogo template = new ShowPage_NoActiveX_Epilogo() { dranotraPage = dranotraPage, dwDef = dwDef };
            return template.TransformText();
        }
    }
}

#pragma warning restore 1591
