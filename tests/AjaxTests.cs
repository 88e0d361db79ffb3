/*
 * Drives the policy page's ajax entry points over HTTP and checks their raw answers. It covers the
 * party lookup, the field validation events, the full-ajax ENTER that stores a record, the dynamic
 * call by program name, and the refusal of all of these to a client without the server's session
 * cookie. Each test gets one Site, and the constructor's GET gives it the session cookie that the
 * calls need. Test rows go in through Site.Sql and Site.NewParty, and stored results are read back
 * with SQL.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Xunit;

namespace PolizaTests
{
   /// <summary>The page's ajax calls, made with the session cookie of a first GET.</summary>
   public class AjaxTests
   {
      /// <summary>
      /// One cookie container is shared by all of this test's requests, so each call carries the
      /// session cookie that the first GET received.
      /// </summary>
      readonly Site site = new Site();

      public AjaxTests( )
      {
         // Without this GET the ajax calls would carry no session cookie and, as the last test
         // shows, would answer an empty string.
         site.Get();
      }

      [Fact]
      public void PartyLookupAnswersTheNamesOr101WhenUnknown( )
      {
         // The quotes in the name check that the JSON answer escapes them.
         long party = Site.NewParty( "Ana \"Mia\"", "Rojas", "Soto");
         // The answer is a one-row array of the party code (C plus the id, as NewParty stores it),
         // the name, the surname and the second surname, with the name's quotes backslash-escaped.
         Assert.Equal( "[[\"C" + party + "\",\"Ana \\\"Mia\\\"\",\"Rojas\",\"Soto\"]]", site.Get( "?gxajaxExecAct_gxLoad_9," + party));
         // An unknown id gives four blank fields and the number 101 as a fifth element.
         Assert.Equal( "[[\"\",\"\",\"\",\"\"],101]", site.Get( "?gxajaxExecAct_gxLoad_9,999999"));
      }

      [Fact]
      public void ValidationEventsAnswerWhatTheirHandlerAssigned( )
      {
         long party = Site.NewParty( "Ana", "Rojas", "");
         // gxValues lists what the handler assigned. The full name joins the three parts with
         // blanks, so an empty second surname leaves a trailing space: "Ana Rojas ".
         Assert.Equal( "{\"gxValues\":{\"A448Poliza_ContratanteCodIdentificador\":\"C" + party + "\",\"A263Entidad_EntidadNombre\":\"Ana\",\"A264Entidad_EntidadApellido\":\"Rojas\",\"A266Entidad_EntidadApellidoMat\":\"\",\"A453Poliza_ContratanteNombreCompleto\":\"Ana Rojas \"},\"gxProps\":[],\"gxHiddens\":{},\"gxMessages\":[]}",
            site.Post( "?gxajaxEvt,VALID_POLIZA_CONTRATANTEID", new Dictionary<string, string> { { "POLIZA_CONTRATANTEID", party.ToString() } }));
         Assert.Contains( "\"gxMessages\":[{\"id\":\"ForeignKeyNotFound\",\"text\":\"No existe \\u0027Stp Contratante\\u0027.\"".Replace( "\\u0027", "'"),
            site.Post( "?gxajaxEvt,VALID_POLIZA_CONTRATANTEID", new Dictionary<string, string> { { "POLIZA_CONTRATANTEID", "999999" } }));
         // A VigenciaHasta of today, posted with Estado 1, sets Estado to 2. It also resends the
         // combo's items as a Values property, in the JSON that GXCombobox.ToJavascriptSource
         // builds, with 2 selected.
         Assert.StartsWith( "{\"gxValues\":{\"A452Poliza_Estado\":\"2\"},\"gxProps\":[{\"ctrl\":\"POLIZA_ESTADO\",\"prop\":\"Values\",\"value\":\"{\\\"v\\\":[[\\\"1\\\",\\\"Vigente\\\"],[\\\"2\\\",\\\"Vencida\\\"]],\\\"s\\\":\\\"2\\\"}\"}]",
            site.Post( "?gxajaxEvt,VALID_POLIZA_POLIZAVIGENCIAHASTA", new Dictionary<string, string> { { "POLIZA_POLIZAVIGENCIAHASTA", DateTime.Today.ToString( "dd/MM/yyyy") }, { "POLIZA_ESTADO", "1" } }));
         // A date that cannot be parsed gives the empty reply structure: nothing assigned and no
         // message.
         Assert.Equal( "{\"gxValues\":{},\"gxProps\":[],\"gxHiddens\":{},\"gxMessages\":[]}",
            site.Post( "?gxajaxEvt,VALID_POLIZA_POLIZAFECHAEMISION", new Dictionary<string, string> { { "POLIZA_POLIZAFECHAEMISION", "x" } }));
      }

      [Fact]
      public void NumberValidationLoadsThePolicy( )
      {
         string number = Site.Unique( "AJ");
         // The row is stored directly, with currency USD, so that the number validation can find
         // it.
         Site.Sql( "INSERT INTO POLIZA VALUES (@p1, '05', 2025, 'PR-9', 'USD', '2025-05-02', '2025-05-03', '2099-01-01', true, 'P', false, true, '', '', 1, 12, false, 7, '', 0, 33, NULL, @p2)", number, Site.NewParty( "Eva", "Diaz", "Paz"));
         // The post says insert mode, and the answer is expected to switch Gx_mode to UPD, fill
         // the full name, send Z337 as USD, enable delete and set no focus.
         string answer = site.Post( "?gxajaxEvt,VALID_POLIZA_POLIZANUMERO", new Dictionary<string, string> { { "POLIZA_POLIZANUMERO", number }, { "vMODE", "INS" } });
         Assert.Contains( "\"Gx_mode\":\"UPD\"", answer);
         Assert.Contains( "\"A453Poliza_ContratanteNombreCompleto\":\"Eva Diaz Paz\"", answer);
         Assert.Contains( "\"Z337Poliza_MonedaCodigo\":\"USD\"", answer);
         Assert.Contains( "{\"ctrl\":\"BTN_DELETE\",\"prop\":\"Enabled\",\"value\":\"1\"}", answer);
         Assert.DoesNotContain( "GX_FocusControl", answer);
      }

      [Fact]
      public void FullAjaxEnterStoresThePolicyAndAnswersJson( )
      {
         string number = Site.Unique( "FA");
         // The test starts from the fields a browser would post from a fresh page and then fills
         // the required ones.
         Dictionary<string, string> form = Site.Form( site.Get());
         form["POLIZA_POLIZANUMERO"] = number;
         form["POLIZA_POLIZAPERIODOCONTABLEMES"] = "01";
         form["POLIZA_POLIZAVIGENCIAHASTA"] = "01/01/2099";
         form["POLIZA_CONTRATANTEID"] = Site.NewParty( "A", "B", "C").ToString();
         form["_EventName"] = "EENTER.";
         string answer = site.Post( "?gxfullajaxEvt,ENTER", form);
         Assert.StartsWith( "{\"gxValues\":{", answer);
         Assert.Contains( "\"text\":\"Los datos han sido agregados\"", answer);
         Assert.Contains( "\"Mode\":\"INS\"", answer);
         // The date is read back as text to show that the row was written.
         Assert.Equal( "2099-01-01", Site.Sql( "SELECT Poliza_PolizaVigenciaHasta::text FROM POLIZA WHERE Poliza_PolizaNumero = @p1", number));
         // The same form is posted again with an unknown party, to check that the foreign-key
         // message also reaches the JSON answer.
         form["POLIZA_CONTRATANTEID"] = "999999";
         Assert.Contains( "\"text\":\"No existe 'Stp Contratante'.\"", site.Post( "?gxfullajaxEvt,ENTER", form));
      }

      [Fact]
      public void DynamicCallRunsTheNamedProgramOrAnswersAnError( )
      {
         // Calling the page by its own name renders it in insert mode, while an unknown name gives
         // a plain-text error.
         Assert.Contains( "<input type=\"hidden\" name=\"Mode\" id=\"Mode\" value=\"INS\">", site.Get( "?dyncall,poliza"));
         Assert.Equal( "Programa desconocido: nothere", site.Get( "?dyncall,nothere"));
      }

      [Fact]
      public void AjaxCallsWithoutThisServersSessionCookieAnswerNothing( )
      {
         Site stranger = new Site();
         // A fresh Site gets no cookie from the server; this one is given a GX_SESSION_ID of its
         // own making.
         stranger.Cookies.Add( new Cookie( "GX_SESSION_ID", "bm90IG91cnM=", "/", "127.0.0.1"));
         Assert.Equal( "", stranger.Get( "?gxajaxExecAct_gxLoad_9,1"));
         Assert.Equal( "", stranger.Get( "?dyncall,poliza"));
         Assert.Equal( "", stranger.Post( "?gxajaxEvt,VALID_POLIZA_CONTRATANTEID", new Dictionary<string, string> { { "POLIZA_CONTRATANTEID", "1" } }));
         Assert.Equal( "", stranger.Post( "?gxfullajaxEvt,ENTER", new Dictionary<string, string> { { "_EventName", "EENTER." } }));
         // A Site with no cookie at all is refused in the same way.
         Assert.Equal( "", new Site().Get( "?gxajaxExecAct_gxLoad_9,1"));
      }
   }
}
