/*
 * Calls each procedure directly through execute or executeUdp. Each test first seeds a fresh
 * database with TestDatabase.Create and builds a context whose session holds any keys the
 * procedure reads. It then compares the outputs and the rows read back with TestDatabase.Query.
 * Row values come back as strings, so counters and dates are compared as text.
 */
using System;
using System.Linq;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

// Each procedure through its own execute, on a new database holding only the rows the test writes.
public class ProcedureTests
{
    static string Resp(string task, string user, string state, string ini = "2024-01-01", string fin = "2024-01-31", int evol = 3) =>
        $"INSERT INTO ACMACTI20 VALUES ('{task}','{user}','{ini}','{fin}',{evol},'{state}')";

    /// <summary>
    /// Collection items are numbered from 1, so the range runs from 1 to Count; the result is each
    /// item's full name text.
    /// </summary>
    static string[] Items(GXBaseCollection<SdtSDT_RESPONSABLE> coll) =>
        Enumerable.Range(1, coll.Count).Select(i => ((SdtSDT_RESPONSABLE)coll.Item(i)).gxTpr_Resusenomcom).ToArray();

    [Fact]
    public void GetCodigoActividad_IssuesNextCodeAndStoresCounter_UnknownPairGivesEmpty()
    {
        TestDatabase.Create("INSERT INTO ACMTTRA10 VALUES ('MP','00001',41)");
        string tipo = "XX", trab = "99999";
        // An unknown type and work pair yields an empty code and leaves the only counter at 41.
        new pract_getcodigo_actividad(TestDatabase.Context()).execute(ref tipo, ref trab, out string none);
        Assert.Equal("", none);
        Assert.Equal("41", TestDatabase.Query("SELECT TrabNum FROM ACMTTRA10").Single()[0]);

        tipo = "MP"; trab = "00001";
        new pract_getcodigo_actividad(TestDatabase.Context()).execute(ref tipo, ref trab, out string code);
        // The known pair bumps 41 to 42, and the code joins the current year, the type, the work
        // code and the counter padded to five digits, giving year + MP00001 + 00042.
        Assert.Equal(DateTime.Today.Year + "MP" + "00001" + "00042", code);
        Assert.Equal("42", TestDatabase.Query("SELECT TrabNum FROM ACMTTRA10 WHERE TTraCod='MP' AND TrabCod='00001'").Single()[0]);
    }

    [Fact]
    public void GuardarResponsables_DeactivatesAllThenReactivatesOrInsertsSessionUsers()
    {
        // T1 has U1 inactive and U2 active; T2 has U2 active and must stay untouched.
        TestDatabase.Create(Resp("T1", "U1", "I"), Resp("T1", "U2", "A"), Resp("T2", "U2", "A"));
        var context = TestDatabase.Context();
        var list = new GXBaseCollection<SdtSDT_RESPONSABLE>(context, "SDT_RESPONSABLE", "Intranetu8");
        list.Add(new SdtSDT_RESPONSABLE(context) { gxTpr_Resusecod = "U1", gxTpr_Resusenomcom = "U1 - Ana" }, 0);
        list.Add(new SdtSDT_RESPONSABLE(context) { gxTpr_Resusecod = "U3", gxTpr_Resusenomcom = "U3 - Carla" }, 0);
        // The chosen users reach the procedure only through the session, stored as XML under
        // SES_SDTACT_RESPONSABLE, since execute takes just the task and two dates.
        context.GetSession().Set("SES_SDTACT_RESPONSABLE", list.ToXml(false, true, "SDT_RESPONSABLECollection", "Intranetu8"));

        new pract_guardar_responsables(context).execute("T1", new DateTime(2025, 3, 1), new DateTime(2025, 3, 31));

        var rows = TestDatabase.Query("SELECT CActCod, UseCod, ActRespFchIni, ActRespFchFin, EstadoEvol, CActResEstado FROM ACMACTI20 ORDER BY CActCod, UseCod")
            .Select(r => string.Join("|", r));
        Assert.Equal(new[]
        {
            "T1|U1|2024-01-01|2024-01-31|3|A",   // reactivated, stored dates kept
            "T1|U2|2024-01-01|2024-01-31|3|I",   // not in the session list
            "T1|U3|2025-03-01|2025-03-31|0|A",   // inserted with the dates given
            "T2|U2|2024-01-01|2024-01-31|3|A",   // another task, untouched
        }, rows);
    }

    [Fact]
    public void Responsables_JoinsActiveUsersOfTheTask()
    {
        // C is inactive and D belongs to T2, so only A and B are joined, in that order, with " /
        // ".
        TestDatabase.Create(Resp("T1", "A", "A"), Resp("T1", "B", "A"), Resp("T1", "C", "I"), Resp("T2", "D", "A"));
        new pract_responsables(TestDatabase.Context()).execute("T1", out string text);
        Assert.Equal("A / B", text);
    }

    [Fact]
    public void RetornarNroActividades_CountsOnlyTheTasksActivities()
    {
        // Three activities of T1 and one of T2, which must not be counted.
        TestDatabase.Create(
            "INSERT INTO ACTACTI10 VALUES ('T1',1,'2024-01-01'),('T1',2,'2024-01-02'),('T1',3,'2024-01-03'),('T2',1,'2024-01-01')");
        new pract_retornar_nro_actividades(TestDatabase.Context()).execute("T1", out short count);
        Assert.Equal(3, count);
    }

    [Fact]
    public void RetornarFchActividades_GivesEarliestOrLatest_AndTodayWithoutActivities()
    {
        TestDatabase.Create(
            "INSERT INTO ACTACTI10 VALUES ('T1',1,'2024-03-05'),('T1',2,'2024-01-10'),('T1',3,'2024-02-20'),('T2',1,'2023-01-01')");
        new pract_retornar_fch_actividades(TestDatabase.Context()).execute("T1", "I", out DateTime first);
        new pract_retornar_fch_actividades(TestDatabase.Context()).execute("T1", "F", out DateTime last);
        new pract_retornar_fch_actividades(TestDatabase.Context()).execute("T9", "I", out DateTime none);
        Assert.Equal(new DateTime(2024, 1, 10), first);
        Assert.Equal(new DateTime(2024, 3, 5), last);
        Assert.Equal(DateTime.Today, none);
    }

    [Fact]
    public void CargarListaColabor_ListsBossSubordinatesNotYetResponsible_SortedByCode()
    {
        // JEFE leads U1 to U3 and OTRO leads U0; U2 is already active in T1, so only U1 and U3
        // qualify, listed by code although U3 was inserted first.
        TestDatabase.Create(
            "INSERT INTO VUSEPACMTORGC10 VALUES ('JEFE','U3','Carla'),('JEFE','U1','Ana'),('JEFE','U2','Beto'),('OTRO','U0','Zoe')",
            Resp("T1", "U2", "A"));
        // The boss is taken from the session key SES_CODIGO_USUARIO.
        new pract_cargar_lista_colabor(TestDatabase.Context("SES_CODIGO_USUARIO", "JEFE")).execute("T1", out var list);
        Assert.Equal(new[] { "U1 - Ana", "U3 - Carla" }, Items(list));
        Assert.Equal("U1", ((SdtSDT_RESPONSABLE)list.Item(1)).gxTpr_Resusecod);
    }

    [Fact]
    public void AccionPermitida_TrueOnlyForListedResource()
    {
        // The permitted resources are a JSON array of Recu_id entries in the session; a listed id
        // gives true, an unlisted one false.
        var context = TestDatabase.Context("SES_PROGRAMAS_PERM", "[{\"Recu_id\":\"AC100\"},{\"Recu_id\":\"AC410000000\"}]");
        Assert.True(new pract_accion_permitida(context).executeUdp("AC410000000"));
        Assert.False(new pract_accion_permitida(context).executeUdp("AC999"));
    }

    [Fact]
    public void SegGetTitulo_BuildsHeader_SkippingEmptyLinks_ActiveItemLast()
    {
        // After title and subtitle come label and link pairs: Menu with a link becomes an anchor,
        // Oculto with an empty link is left out, empty pairs add nothing, and the last argument is
        // the active item.
        new prc_seg_gettitulo(TestDatabase.Context()).execute("Tareas", "Registro", "Menu", "menu.aspx", "Oculto", "",
            "", "", "", "", "", "", "", "", "", "", "Tarea", out string html);
        Assert.Contains("Tareas", html);
        Assert.Contains("<small>Registro</small>", html);
        Assert.Contains("<a href=\"menu.aspx\">Menu</a>", html);
        Assert.DoesNotContain("<a href=\"\">", html);
        Assert.DoesNotContain("Oculto", html);
        // The active item closes the breadcrumb list, right before the closing ol and section
        // tags.
        Assert.EndsWith("<li class=\"active\">Tarea</li>      </ol></section>", html);
    }

    [Fact]
    public void GetFormtFecha_GivesTheDateFormatScriptOfTheField()
    {
        // The field id is written into the script that sets the dd/mm/aaaa placeholder on that
        // element.
        new prc_get_formt_fecha(TestDatabase.Context()).execute("CACTFCHINI", out string script);
        Assert.StartsWith("<script>", script);
        Assert.Contains("placeholder=\"dd/mm/aaaa\"", script);
        Assert.Contains("document.getElementById(\"CACTFCHINI\")", script);
    }

    [Fact]
    public void CargarResponsables_LoadsActiveResponsiblesWithFullNames()
    {
        // Users carry a first name and two surnames; U2 is inactive in T1 though active in T2, so
        // it is left out.
        TestDatabase.Create(
            "INSERT INTO ACMTUSE10 VALUES ('U1','Ana','Perez','Diaz'),('U2','Beto','Ruiz','Soto'),('U3','Carla','Gil','Vega')",
            Resp("T1", "U1", "A"), Resp("T1", "U2", "I"), Resp("T1", "U3", "A"), Resp("T2", "U2", "A"));
        new pract_cargar_responsables(TestDatabase.Context()).execute("T1", out var list);
        Assert.Equal(new[] { "U1 - Ana Perez Diaz", "U3 - Carla Gil Vega" }, Items(list));
        // Items keep U1 then U3, so position 2 holds U3.
        Assert.Equal("U3", ((SdtSDT_RESPONSABLE)list.Item(2)).gxTpr_Resusecod);
    }
}
