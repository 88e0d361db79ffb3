/*
 * Checks the HTML of a fresh policy page. It looks for the label and element of each listed field,
 * the options of the two combos, the disabled Estado combo and delete button, the buttons that
 * post events, the hidden mode values and the session cookie. It also checks that an old browser's
 * user agent gets a JSON script. Pages are read with Site's regex helpers.
 */
using System.Linq;
using Xunit;

namespace PolizaTests
{
   public class FormTests
   {
      [Fact]
      public void NewPolicyFormShowsEveryFieldAndButtonInInsertMode( )
      {
         Site site = new Site();
         string page = site.Get();
         Assert.Contains( "<title>Poliza</title>", page);
         // Each id takes the POLIZA_ prefix for both the label's for attribute and the element's
         // id. Site.Tag returns an empty string when no element has that id, which NotEmpty
         // rejects.
         foreach ( string id in new[] { "POLIZANUMERO", "POLIZAPERIODOCONTABLEMES", "POLIZAPERIODOCONTABLEANIO", "POLIZANROPROPUESTACORREDOR", "MONEDACODIGO", "POLIZAFECHAEMISION", "POLIZAVIGENCIADESDE", "POLIZAVIGENCIAHASTA", "POLIZAPADRE", "PRODUCTOCODIGO", "POLIZADOCUMENTADA", "POLIZATIPODOCUMENTACION", "CONTRATANTEID", "CONTRATANTECODIDENTIFICADOR", "CONTRATANTENOMBRECOMPLETO", "EMPRESARUT", "POLIZALIDER", "POLIZACANCELADA", "POLIZAGESTION", "POLIZAFECHAHORACARGA", "POLIZACOASEGURO", "POLIZARENOVACION", "POLIZAPROVISORIA", "POLIZAREASEGUROFACULTATIVO", "POLIZAPARTICIPACION", "ESTADO" } )
         {
            Assert.Contains( "<label for=\"POLIZA_" + id + "\">", page);
            Assert.NotEmpty( Site.Tag( page, "POLIZA_" + id));
         }
         // Participation starts on D, and the í of Líder is written as an HTML entity.
         Assert.Contains( "<option value=\"D\" selected>Directa</option><option value=\"L\">L&#237;der</option><option value=\"P\">Participante</option>", page);
         Assert.Contains( "disabled", Site.Tag( page, "POLIZA_ESTADO"));
         Assert.Contains( ">Vigente</option><option value=\"2\">Vencida</option>", page);
         // Each button posts its name, with an E before it and a dot after it, as _EventName; this
         // is the value Site.Submit sends to fire it.
         foreach ( string button in new[] { "FIRST", "PREVIOUS", "NEXT", "LAST", "SELECT", "ENTER", "CANCEL" } )
            Assert.Equal( "<button type=\"submit\" id=\"BTN_" + button + "\" name=\"_EventName\" value=\"E" + button + ".\">", Site.Tag( page, "BTN_" + button));
         Assert.Contains( "disabled", Site.Tag( page, "BTN_DELETE"));
         Assert.Contains( "id=\"gxErrorViewer\"", page);
         Assert.Equal( "INS", Site.Value( page, "Mode"));
         // Insert mode starts with the hidden party id at zero.
         Assert.Equal( "0", Site.Value( page, "Z338Poliza_ContratanteId"));
         Assert.Equal( "", Site.Value( page, "_EventName"));
         Assert.Contains( site.Cookies.GetCookies( new System.Uri( Site.Url)).Cast<System.Net.Cookie>(), c => c.Name == "GX_SESSION_ID" && c.Value.Length > 0);
      }

      [Fact]
      public void JsonScriptIsAddedForTheBrowserVersionWithoutNativeJson( )
      {
         // A plain HttpClient is used, without Site's cookies, and only the user agent is set.
         var http = new System.Net.Http.HttpClient();
         http.DefaultRequestHeaders.TryAddWithoutValidation( "User-Agent", "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1)");
         Assert.Contains( "<script src=\"json2.js?", http.GetStringAsync( Site.Url).Result);
      }
   }
}
