/*
 * Exercises the policy page as a browser's form posts would. Each test stores rows with SQL or
 * through the form, posts a button's event with Site.Submit, and checks the mode, the field
 * values, the selected options, the messages and the table's contents. Each test gets its own Site
 * and a run-stamped prefix, so its numbers stay apart from other tests' rows and earlier runs. The
 * change and delete tests first load a record with ELSCR. and then post that returned page back,
 * so the loaded page's hidden values and mode go with the event.
 */
using System;
using Xunit;

namespace PolizaTests
{
   /// <summary>View, create, load, change, delete and browse, as a browser posts them.</summary>
   public class RecordTests
   {
      readonly Site site = new Site();
      /// <summary>
      /// Unique gives T, the run stamp, a two-digit counter and a dash; for stamp 12345678 and
      /// counter 1 that is T1234567801-, and each test then adds its own suffix.
      /// </summary>
      readonly string prefix = Site.Unique( "T");

      /// <summary>A policy stored with SQL, valid until the given date.</summary>
      static void StorePolicy( string number, long party, DateTime hasta )
      {
         // The other tests read back these fixed values: proposal PR-9, currency USD, validity
         // from 2025-05-03, participation P, documentation type 12, company RUT 76543210 and load
         // time 2025-05-02 08:09:10. The party goes in as @p2 and the end of validity as @p3.
         Site.Sql( "INSERT INTO POLIZA VALUES (@p1, '05', 2025, 'PR-9', 'USD', '2025-05-02', '2025-05-03', @p3, true, 'P', false, true, 'PADRE', 'PRD', 1, 12, false, 76543210, 'LID', 0, 33, '2025-05-02 08:09:10', @p2)", number, party, hasta);
      }

      /// <summary>
      /// The valid fields come first and the changes after them. Submit assigns the pairs in order,
      /// so a change to a listed field overrides it; for example, POLIZA_CONTRATANTEID followed by
      /// 999999 replaces the new party.
      /// </summary>
      string NewPolicyPosted( string number, params string[] changes )
      {
         // Dates are in dd/MM/yyyy and the load time in dd/MM/yyyy HH:mm:ss, as the page writes
         // them. Each call also makes a new party.
         string[] fields = { "POLIZA_POLIZANUMERO", number, "POLIZA_POLIZAPERIODOCONTABLEMES", "03", "POLIZA_POLIZAPERIODOCONTABLEANIO", "2026", "POLIZA_MONEDACODIGO", "CLP", "POLIZA_POLIZAFECHAEMISION", "01/02/2026", "POLIZA_POLIZAVIGENCIADESDE", "02/02/2026", "POLIZA_POLIZAVIGENCIAHASTA", "31/12/2030", "POLIZA_CONTRATANTEID", Site.NewParty( "Ana", "Rojas", "Soto").ToString(), "POLIZA_POLIZAPARTICIPACION", "L", "POLIZA_POLIZACOASEGURO", "true", "POLIZA_POLIZAFECHAHORACARGA", "05/02/2026 10:11:12", "POLIZA_EMPRESARUT", "123456789" };
         string[] all = new string[fields.Length + changes.Length];
         fields.CopyTo( all, 0);
         changes.CopyTo( all, fields.Length);
         return site.Submit( site.Get(), "EENTER.", all);
      }

      [Fact]
      public void ViewerShowsTheStoredPolicyReadOnly( )
      {
         // The policy is valid until tomorrow, so Estado is expected as 1.
         StorePolicy( prefix + "V", Site.NewParty( "Luis", "Perez", "Mora"), DateTime.Today.AddDays( 1));
         string page = site.Get( "?viewer," + prefix + "V");
         Assert.Equal( "DSP", Site.Value( page, "Mode"));
         Assert.Equal( "Luis Perez Mora", Site.Value( page, "POLIZA_CONTRATANTENOMBRECOMPLETO"));
         Assert.Equal( "03/05/2025", Site.Value( page, "POLIZA_POLIZAVIGENCIADESDE"));
         Assert.Equal( "02/05/2025 08:09:10", Site.Value( page, "POLIZA_POLIZAFECHAHORACARGA"));
         Assert.Equal( "76543210", Site.Value( page, "POLIZA_EMPRESARUT"));
         Assert.Equal( "P", Site.Selected( page, "POLIZA_POLIZAPARTICIPACION"));
         Assert.Equal( "1", Site.Selected( page, "POLIZA_ESTADO"));
         // In display mode the inputs and combos carry disabled, which also keeps them out of
         // Site.Form, while the record buttons are hidden with display:none.
         foreach ( string id in new[] { "POLIZA_POLIZANUMERO", "POLIZA_MONEDACODIGO", "POLIZA_POLIZACOASEGURO", "POLIZA_POLIZAPARTICIPACION", "POLIZA_CONTRATANTEID", "POLIZA_POLIZAFECHAHORACARGA" } )
            Assert.Contains( " disabled", Site.Tag( page, id));
         foreach ( string id in new[] { "BTN_DELETE", "BTN_FIRST", "BTN_PREVIOUS", "BTN_NEXT", "BTN_LAST", "BTN_SELECT", "BTN_ENTER" } )
            Assert.Contains( "display:none", Site.Tag( page, id));
      }

      [Fact]
      public void EstadoIsVigenteOnlyWhileVigenciaHastaIsAfterToday( )
      {
         long party = Site.NewParty( "A", "B", "");
         // The policy is valid until today exactly; only a later date counts as Vigente, so both
         // the viewer and the loaded form show 2.
         StorePolicy( prefix + "HOY", party, DateTime.Today);
         Assert.Equal( "2", Site.Selected( site.Get( "?viewer," + prefix + "HOY"), "POLIZA_ESTADO"));
         string page = site.Submit( site.Get(), "ELSCR.", "POLIZA_POLIZANUMERO", prefix + "HOY");
         Assert.Equal( "2", Site.Selected( page, "POLIZA_ESTADO"));
         // An empty second surname still leaves the trailing blank in the full name.
         Assert.Equal( "A B ", Site.Value( page, "POLIZA_CONTRATANTENOMBRECOMPLETO"));
      }

      [Fact]
      public void CreateStoresThePolicyAndClearsTheForm( )
      {
         string page = NewPolicyPosted( prefix + "C");
         Assert.Equal( new[] { "Los datos han sido agregados" }, Site.Messages( page));
         Assert.Equal( "INS", Site.Value( page, "Mode"));
         Assert.Equal( "", Site.Value( page, "POLIZA_POLIZANUMERO"));
         // The stored values are joined into one string, and initcap turns the booleans' true and
         // false into True and False. Coaseguro was posted as true, while Renovacion was not
         // posted and is stored as false.
         Assert.Equal( "2030-12-31|L|True|False|2026-02-05 10:11:12|123456789", Site.Sql( "SELECT to_char(Poliza_PolizaVigenciaHasta, 'YYYY-MM-DD') || '|' || Poliza_PolizaParticipacion || '|' || initcap(Poliza_PolizaCoaseguro::text) || '|' || initcap(Poliza_PolizaRenovacion::text) || '|' || to_char(Poliza_PolizaFechaHoraCarga, 'YYYY-MM-DD HH24:MI:SS') || '|' || Poliza_EmpresaRut FROM POLIZA WHERE Poliza_PolizaNumero = @p1", prefix + "C"));
      }

      /// <summary>
      /// Each case spoils one field of an otherwise valid post and expects that field's message.
      /// </summary>
      [Theory]
      [InlineData( "POLIZA_CONTRATANTEID", "999999", "No existe 'Stp Contratante'.")]
      [InlineData( "POLIZA_POLIZAPARTICIPACION", "X", "Campo Poliza_Poliza Participacion fuera de rango")]
      [InlineData( "POLIZA_POLIZAFECHAEMISION", "31/02/2026", "El valor de Poliza_Poliza Fecha Emision no es una fecha válida")]
      [InlineData( "POLIZA_POLIZAFECHAHORACARGA", "05/02/2026 25:00:00", "El valor de Poliza_Poliza Fecha Hora Carga no es una fecha y hora válida")]
      [InlineData( "POLIZA_POLIZADOCUMENTADA", "12", "Número no válido")]
      [InlineData( "POLIZA_CONTRATANTEID", "10000000000", "Número no válido")]
      [InlineData( "POLIZA_POLIZAVIGENCIAHASTA", "31/12/1752", "Campo Poliza_Poliza Vigencia Hasta fuera de rango")]
      public void CreateRefusesInvalidInput( string field, string value, string message )
      {
         string page = NewPolicyPosted( prefix + "R", field, value);
         Assert.Contains( message, Site.Messages( page));
         Assert.Equal( "INS", Site.Value( page, "Mode"));
         // Sql returns null when the query finds no row, which shows that nothing was written.
         Assert.Null( Site.Sql( "SELECT 1 FROM POLIZA WHERE Poliza_PolizaNumero = @p1", prefix + "R"));
      }

      [Fact]
      public void CreateRefusesAnExistingNumber( )
      {
         StorePolicy( prefix + "D", Site.NewParty( "A", "B", "C"), DateTime.Today);
         Assert.Equal( new[] { "Ya existe un registro con esa clave" }, Site.Messages( NewPolicyPosted( prefix + "D")));
         // After the refused insert the stored row still has PR-9, so the duplicate did not
         // overwrite it.
         Assert.Equal( "PR-9", Site.Sql( "SELECT Poliza_PolizaNroPropuestaCorredor FROM POLIZA WHERE Poliza_PolizaNumero = @p1", prefix + "D"));
      }

      [Theory]
      [InlineData( "ELSCR.")]
      [InlineData( "ESELECT.")]
      public void LoadByNumberFillsTheFormInUpdateMode( string evt )
      {
         // The policy expired yesterday, so Estado shows 2.
         StorePolicy( prefix + "L", Site.NewParty( "Eva", "Diaz", "Paz"), DateTime.Today.AddDays( -1));
         string page = site.Submit( site.Get(), evt, "POLIZA_POLIZANUMERO", prefix + "L");
         Assert.Equal( "UPD", Site.Value( page, "Mode"));
         Assert.Equal( "PR-9", Site.Value( page, "POLIZA_POLIZANROPROPUESTACORREDOR"));
         Assert.Equal( "12", Site.Value( page, "POLIZA_POLIZATIPODOCUMENTACION"));
         Assert.Equal( "Eva Diaz Paz", Site.Value( page, "POLIZA_CONTRATANTENOMBRECOMPLETO"));
         Assert.Equal( "2", Site.Selected( page, "POLIZA_ESTADO"));
         Assert.DoesNotContain( "disabled", Site.Tag( page, "BTN_DELETE"));
         // An unknown number leaves the form in insert mode with the fields empty.
         page = site.Submit( site.Get(), evt, "POLIZA_POLIZANUMERO", prefix + "NONE");
         Assert.Equal( "INS", Site.Value( page, "Mode"));
         Assert.Equal( "", Site.Value( page, "POLIZA_MONEDACODIGO"));
      }

      [Fact]
      public void ChangeWritesTheRowAsLoaded( )
      {
         StorePolicy( prefix + "U", Site.NewParty( "A", "B", "C"), DateTime.Today);
         string page = site.Submit( site.Get(), "ELSCR.", "POLIZA_POLIZANUMERO", prefix + "U");
         // The loaded page is posted back, so its hidden values go along with the two changes.
         page = site.Submit( page, "EENTER.", "POLIZA_MONEDACODIGO", "EUR", "POLIZA_POLIZAVIGENCIAHASTA", "01/01/2040");
         Assert.Equal( new[] { "Los datos han sido actualizados" }, Site.Messages( page));
         Assert.Equal( "UPD", Site.Value( page, "Mode"));
         // The new end date of 2040 is after today, so Estado becomes 1 again.
         Assert.Equal( "1", Site.Selected( page, "POLIZA_ESTADO"));
         // The load time stays as it was stored, so the fields that were not changed are written
         // back as loaded.
         Assert.Equal( "EUR 2040-01-01 2025-05-02 08:09:10", Site.Sql( "SELECT Poliza_MonedaCodigo || ' ' || Poliza_PolizaVigenciaHasta || ' ' || Poliza_PolizaFechaHoraCarga FROM POLIZA WHERE Poliza_PolizaNumero = @p1", prefix + "U"));
      }

      [Fact]
      public void ChangeIsRefusedWhenTheRowChangedMeanwhile( )
      {
         StorePolicy( prefix + "W", Site.NewParty( "A", "B", "C"), DateTime.Today);
         string page = site.Submit( site.Get(), "ELSCR.", "POLIZA_POLIZANUMERO", prefix + "W");
         // A column is changed directly in the table between the load and the save, so the save
         // must be refused and the currency must stay USD.
         Site.Sql( "UPDATE POLIZA SET Poliza_PolizaGestion = 44 WHERE Poliza_PolizaNumero = @p1", prefix + "W");
         page = site.Submit( page, "EENTER.", "POLIZA_MONEDACODIGO", "EUR");
         Assert.Equal( new[] { "El registro de POLIZA fue modificado por otro usuario desde que fue leído" }, Site.Messages( page));
         Assert.Equal( "USD", Site.Sql( "SELECT Poliza_MonedaCodigo FROM POLIZA WHERE Poliza_PolizaNumero = @p1", prefix + "W"));
      }

      [Fact]
      public void DeleteIsRefusedWhileBrokersOrEndorsementsReferToThePolicy( )
      {
         StorePolicy( prefix + "X", Site.NewParty( "A", "B", "C"), DateTime.Today);
         Site.Sql( "INSERT INTO POLIZACORREDOR VALUES (@p1, 5)", prefix + "X");
         Site.Sql( "INSERT INTO POLIZAENDOSO VALUES (@p1, 1)", prefix + "X");
         string page = site.Submit( site.Get(), "ELSCR.", "POLIZA_POLIZANUMERO", prefix + "X");
         page = site.Submit( page, "EDELETE.");
         // With rows in both referencing tables, the delete gets one message for each table, in
         // this order, and the page stays in update mode.
         Assert.Equal( new[] { "No se puede eliminar: existen registros de Poliza Corredor que lo referencian", "No se puede eliminar: existen registros de Poliza Endoso que lo referencian" }, Site.Messages( page));
         Assert.Equal( "UPD", Site.Value( page, "Mode"));
         Assert.NotNull( Site.Sql( "SELECT 1 FROM POLIZA WHERE Poliza_PolizaNumero = @p1", prefix + "X"));
      }

      [Fact]
      public void DeleteRemovesThePolicyAndShowsTheNextOne( )
      {
         long party = Site.NewParty( "A", "B", "C");
         // The numbers prefix 1 and prefix 2 sort next to each other, so after the first is
         // deleted the page shows the second.
         StorePolicy( prefix + "1", party, DateTime.Today);
         StorePolicy( prefix + "2", party, DateTime.Today);
         string page = site.Submit( site.Get(), "ELSCR.", "POLIZA_POLIZANUMERO", prefix + "1");
         page = site.Submit( page, "EDELETE.");
         Assert.Equal( new[] { "Los datos han sido eliminados" }, Site.Messages( page));
         Assert.Equal( prefix + "2", Site.Value( page, "POLIZA_POLIZANUMERO"));
         Assert.Equal( "UPD", Site.Value( page, "Mode"));
         Assert.Null( Site.Sql( "SELECT 1 FROM POLIZA WHERE Poliza_PolizaNumero = @p1", prefix + "1"));
      }

      [Fact]
      public void BrowseGoesByNumberAndSaysWhenThereAreNoMore( )
      {
         long party = Site.NewParty( "A", "B", "C");
         StorePolicy( prefix + "1", party, DateTime.Today);
         StorePolicy( prefix + "2", party, DateTime.Today);
         string page = site.Submit( site.Get(), "ELSCR.", "POLIZA_POLIZANUMERO", prefix + "1");
         page = site.Submit( page, "ENEXT.");
         Assert.Equal( prefix + "2", Site.Value( page, "POLIZA_POLIZANUMERO"));
         page = site.Submit( page, "EPREVIOUS.");
         Assert.Equal( prefix + "1", Site.Value( page, "POLIZA_POLIZANUMERO"));
         // The smallest and largest numbers are taken from the whole table, since browsing covers
         // every row and not only this test's rows.
         string first = (string)Site.Sql( "SELECT min(Poliza_PolizaNumero) FROM POLIZA"), last = (string)Site.Sql( "SELECT max(Poliza_PolizaNumero) FROM POLIZA");
         page = site.Submit( page, "EFIRST.");
         Assert.Equal( first, Site.Value( page, "POLIZA_POLIZANUMERO"));
         Assert.Equal( "UPD", Site.Value( page, "Mode"));
         // From the first record, PREVIOUS has nowhere to go.
         page = site.Submit( page, "EPREVIOUS.");
         Assert.Equal( new[] { "No hay más registros" }, Site.Messages( page));
         // LAST is posted from a fresh page.
         page = site.Submit( site.Get(), "ELAST.");
         Assert.Equal( last, Site.Value( page, "POLIZA_POLIZANUMERO"));
         page = site.Submit( page, "ENEXT.");
         Assert.Equal( new[] { "No hay más registros" }, Site.Messages( page));
      }
   }
}
