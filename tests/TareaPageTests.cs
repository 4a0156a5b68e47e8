/*
 * Exercises the task page end to end. Open seeds a fresh database with the shared Rows plus any
 * test rows, starts the host in a Browser and issues the first GET. Each Submit posts the last
 * rendered form back with changed fields and an _EventName, so every step sees the fields the
 * previous page produced. Assertions read the HTML, the gx-message texts and the tables directly.
 * Without a sign-in file the tests expect the session user JPEREZ, the boss of MLOPEZ and CRUIZ.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

/// <summary>The jobs of tarea.aspx, run through the host as a browser uses them: a GET, then posts of the rendered form.</summary>
public class TareaPageTests
{
    /// <summary>
    /// Shared seed: three users, JPEREZ leading MLOPEZ and CRUIZ, two works, two types, type and
    /// work counters with MP/00001 at 6, and tasks T1 and T2 of type MC requested and supervised by
    /// JPEREZ.
    /// </summary>
    static readonly string[] Rows =
    {
        "INSERT INTO ACMTUSE10 VALUES ('JPEREZ','Juan','Pérez','Soto'), ('MLOPEZ','María','López','Díaz'), ('CRUIZ','Carlos','Ruiz','Vega')",
        "INSERT INTO VUSEPACMTORGC10 VALUES ('JPEREZ','MLOPEZ','María López Díaz'), ('JPEREZ','CRUIZ','Carlos Ruiz Vega')",
        "INSERT INTO ACMTRAB10 VALUES ('00001','Mantenimiento de red'), ('00002','Soporte a usuarios')",
        "INSERT INTO ACMTTIP10 VALUES ('MP','Mantenimiento preventivo'), ('MC','Mantenimiento correctivo')",
        "INSERT INTO ACMTTRA10 VALUES ('MP','00001',6), ('MC','00001',0), ('MC','00002',0)",
        "INSERT INTO ACMACTI10 (CActCod, CactEstado, TareClie, CActDes, CActEst, CActFchIni, CActFchFin, CActPrio, TTraCod, TrabCod, ActReqUseCod, ActSupUseCod) VALUES " +
        "('T1',1,'Cliente','Primera','A','2026-03-01','2026-03-31',3,'MC','00001','JPEREZ','JPEREZ'), ('T2',1,'Cliente','Segunda','A','2026-03-01','2026-03-31',3,'MC','00002','JPEREZ','JPEREZ')",
    };

    /// <summary>
    /// The database is created before the host starts, and the extra rows run after the shared
    /// ones, so they may refer to T1 and T2.
    /// </summary>
    static Browser Open(string url, params string[] rows)
    {
        TestDatabase.Create(Rows.Concat(rows).ToArray());
        var browser = new Browser();
        browser.Get(url);
        return browser;
    }

    /// <summary>
    /// Captures the text of each gx-message div; a message containing markup would not match
    /// [^&lt;]*.
    /// </summary>
    static string[] Messages(Browser browser) =>
        System.Text.RegularExpressions.Regex.Matches(browser.Html, "<div class=\"gx-message\">([^<]*)</div>").Select(m => m.Groups[1].Value).ToArray();

    /// <summary>
    /// Null when no task has the code, which the delete test relies on.
    /// </summary>
    static string TaskColumn(string code, string column) => TestDatabase.Query($"SELECT {column} FROM ACMACTI10 WHERE CActCod = '{code}'").FirstOrDefault()?[0];

    [Fact]
    public void OpenInsertShowsHeaderCombosComponentAndAuditsTheVisit()
    {
        // The query string holds an empty task code and the mode INS.
        using var browser = Open("tarea.aspx?,INS");
        Assert.Equal(HttpStatusCode.OK, browser.Response.StatusCode);
        Assert.Contains("<small>Datos de la Tarea</small>", browser.Html);
        Assert.Contains("<option value=\"00002\">Soporte a usuarios</option>", browser.Html);
        // The collaborator combo lists JPEREZ's subordinates as code - name.
        Assert.Contains("<option value=\"CRUIZ\">CRUIZ - Carlos Ruiz Vega</option>", browser.Html);
        // A hidden field names the embedded responsibles component, whose fields carry the W0082
        // prefix used in later posts.
        Assert.Contains("name=\"W0082\" id=\"W0082\" value=\"WCACT_RESPONSABLES2\"", browser.Html);
        // The audit row may appear after the response, so the test polls up to 50 times at 100 ms,
        // about five seconds, before asserting.
        for (int i = 0; i < 50 && TestDatabase.Query("SELECT * FROM SEGAUDI10").Count == 0; i++)
            Thread.Sleep(100);
        Assert.Contains(TestDatabase.Query("SELECT AActUsu, AActDes FROM SEGAUDI10"), row => row[0] == "JPEREZ" && row[1] == "Se ha ingresado a la transacción de Tarea");
    }

    [Fact]
    public void OpenWithoutPermissionRedirectsToNotAuthorized()
    {
        TestDatabase.Create(Rows);
        string signin = Path.GetTempFileName();
        // The sign-in file sets the session user and a permission list holding only AC100, which
        // is not enough for this page.
        File.WriteAllText(signin, "{\"SES_CODIGO_USUARIO\":\"JPEREZ\",\"SES_NOMBRE_USUARIO\":\"Juan\",\"SES_PROGRAMAS_PERM\":\"[{\\\"Recu_id\\\":\\\"AC100\\\"}]\"}");
        using var browser = new Browser(signin);
        browser.Get("tarea.aspx?,INS");
        // The client does not follow redirects, so the 302 itself and its Location are visible.
        Assert.Equal(HttpStatusCode.Redirect, browser.Response.StatusCode);
        Assert.StartsWith("wpact_no_autorizado.aspx", browser.Response.Headers.Location.OriginalString);
    }

    [Fact]
    public void InsertSavesTaskUnderNextCodeWithChosenResponsibles()
    {
        using var browser = Open("tarea.aspx?,INS");
        // Adds MLOPEZ and CRUIZ through the component's events, then removes CRUIZ, leaving MLOPEZ
        // alone in the list.
        browser.Submit("_EventName", "W0082EAGREGAR.", "W0082vCOLABORADOR", "MLOPEZ");
        browser.Submit("_EventName", "W0082EAGREGAR.", "W0082vCOLABORADOR", "CRUIZ");
        browser.Submit("_EventName", "W0082EQUITAR.", "W0082vRESPONSABLE", "CRUIZ");
        // Accented letters come back as numeric HTML entities.
        Assert.Contains("<td>MLOPEZ - Mar&#237;a L&#243;pez D&#237;az</td>", browser.Html);
        browser.Submit("_EventName", "EENTER.", "CACTDES", "Revisar red", "TRABCOD", "00001", "TTRACOD", "MP", "TARECLIE", "Cliente", "CACTFCHINI", "02/03/2026", "CACTFCHFIN", "05/03/2026");
        // MP/00001 was at 6, so the new code ends in 00007: current year, MP, 00001, then the
        // counter padded to five digits.
        string code = DateTime.Today.Year + "MP0000100007";
        // Dates typed as dd/mm/yyyy are stored as yyyy-mm-dd, and the signed-in user becomes the
        // requester.
        Assert.Equal(new[] { "Revisar red", "2026-03-02", "2026-03-05", "JPEREZ" }, TestDatabase.Query($"SELECT CActDes, CActFchIni, CActFchFin, ActReqUseCod FROM ACMACTI10 WHERE CActCod = '{code}'").Single());
        // Only MLOPEZ is saved, active, starting on the task's start date.
        Assert.Equal(new[] { "MLOPEZ", "A", "2026-03-02" }, TestDatabase.Query($"SELECT UseCod, CActResEstado, ActRespFchIni FROM ACMACTI20 WHERE CActCod = '{code}'").Single());
        Assert.Contains("Se ha registrado la tarea <B>Revisar red</B> satisfactoriamente", browser.Html);
    }

    [Fact]
    public void InsertWithoutWorkShowsItsMessageAndSavesNothing()
    {
        using var browser = Open("tarea.aspx?,INS");
        // TRABCOD keeps its rendered value, so no work is chosen; the task count stays 2 and MP's
        // counter stays 6, showing no code was issued.
        browser.Submit("_EventName", "EENTER.", "CACTDES", "Sin trabajo", "TARECLIE", "Cliente");
        Assert.Contains("Seleccione el trabajo a realizar", Messages(browser));
        Assert.Equal(2, TestDatabase.Query("SELECT * FROM ACMACTI10").Count);
        Assert.Equal("6", TestDatabase.Query("SELECT TrabNum FROM ACMTTRA10 WHERE TTraCod = 'MP'").Single()[0]);
    }

    [Fact]
    public void UpdateSavesChangesAndRefusesStartAfterFirstRecordedActivity()
    {
        // T1 gets two recorded activities and MLOPEZ as an active responsible.
        using var browser = Open("tarea.aspx?T1,UPD", "INSERT INTO ACTACTI10 VALUES ('T1',1,'2026-03-10'), ('T1',2,'2026-03-20')", "INSERT INTO ACMACTI20 VALUES ('T1','MLOPEZ','2026-03-01','2026-03-31',0,'A')");
        // A start later than the earliest recorded activity is refused, and T1 keeps its stored
        // start.
        browser.Submit("_EventName", "EENTER.", "CACTFCHINI", "11/03/2026");
        Assert.Contains("La fecha máxima a ingresar es 10/03/2026 debido a que ya existen actividades registradas, Actividad:T1, Nro Actividades:2", Messages(browser));
        Assert.Equal("2026-03-01", TaskColumn("T1", "CActFchIni"));
        // A valid start together with 50 percent progress is saved and moves the state from 1 to
        // 2.
        browser.Submit("_EventName", "EENTER.", "CACTFCHINI", "05/03/2026", "CACTDES", "Primera revisada", "CACTPORAVA", "50");
        Assert.Equal(new[] { "Primera revisada", "2026-03-05", "50", "2" }, TestDatabase.Query("SELECT CActDes, CActFchIni, CActPorAva, CactEstado FROM ACMACTI10 WHERE CActCod = 'T1'").Single());
        Assert.Contains("Se han guardado los cambios de la tarea <B>Primera revisada</B> satisfactoriamente", browser.Html);
        // Opening T2 and then T1 again checks that T1's responsibles are shown again after another
        // task was loaded.
        browser.Get("tarea.aspx?T2,UPD");
        browser.Get("tarea.aspx?T1,UPD");
        Assert.Contains("<td>MLOPEZ - Mar&#237;a L&#243;pez D&#237;az</td>", browser.Html);
    }

    [Fact]
    public void UpdateOfRowChangedMeanwhileIsRefused()
    {
        using var browser = Open("tarea.aspx?T1,UPD");
        // The row is changed behind the open page, so the post finds it differs from what was read
        // and refuses to overwrite it.
        TestDatabase.Query("UPDATE ACMACTI10 SET CActDes = 'Cambiada por otro' WHERE CActCod = 'T1'");
        browser.Submit("_EventName", "EENTER.", "CACTDES", "Mía");
        Assert.Contains("El registro de ACMACTI10 fue modificado por otro usuario", Messages(browser));
        Assert.Equal("Cambiada por otro", TaskColumn("T1", "CActDes"));
    }

    [Fact]
    public void DeleteRemovesTaskButNotOneWithRecordedActivities()
    {
        // The extra activity belongs to T1; T2 has none and can be removed.
        using var browser = Open("tarea.aspx?T2,DLT", "INSERT INTO ACTACTI10 VALUES ('T1',1,'2026-03-10')");
        browser.Submit("_EventName", "EENTER.");
        Assert.Null(TaskColumn("T2", "CActCod"));
        browser.Get("tarea.aspx?T1,DLT");
        // T1 shows the refusal as soon as it is opened for deletion, and confirming anyway keeps
        // the row.
        Assert.Contains("No se puede eliminar: existen registros de Actividad Realizada que lo referencian", Messages(browser));
        browser.Submit("_EventName", "EENTER.");
        Assert.Equal("T1", TaskColumn("T1", "CActCod"));
    }

    [Theory]
    [InlineData("tarea.aspx?T1,DSP")]
    [InlineData("tarea.aspx?viewer,T1")]
    public void ShowIsReadOnlyWithoutConfirmButton(string url)
    {
        // Both the DSP mode and the viewer form of the query render fields read-only and leave out
        // the confirm button.
        using var browser = Open(url);
        Assert.Contains("<textarea name=\"CACTDES\" id=\"CACTDES\" rows=\"3\" readonly>Primera</textarea>", browser.Html);
        Assert.DoesNotContain("BTN_ENTER", browser.Html);
    }

    [Fact]
    public void AjaxLookupsListsAndProgressValidation()
    {
        using var browser = Open("tarea.aspx?,INS");
        // Lookup of the work description for code 00001, answered as a nested JSON array.
        Assert.Equal("[[\"Mantenimiento de red\"]]", browser.Get("tarea.aspx?gxajaxExecAct_gxLoad_47,00001"));
        // The type combo for work 00001 has the empty SELECCIONAR entry first, then MC and MP,
        // both of which have counters for that work.
        Assert.Equal("[[{\"c\":\"\",\"d\":\"[--SELECCIONAR--]\"},{\"c\":\"MC\",\"d\":\"Mantenimiento correctivo\"},{\"c\":\"MP\",\"d\":\"Mantenimiento preventivo\"}]]", browser.Get("tarea.aspx?gxajaxCallCrl_TTRACOD,00001"));
        // Posts the progress field's validation event in update mode, built from the current form
        // with the value given.
        string Progress(string value) => browser.Post("tarea.aspx?gxajaxEvt", browser.Form("_EventName", "VALID_CACTPORAVA", "vMODE", "UPD", "CACTPORAVA", value));
        Assert.Contains("El porcentaje de avance esta fuera del rango [0-100 %]", Progress("150"));
        // A valid 50 percent sets the state field to 2 in the JSON reply.
        Assert.Contains("\"CACTESTADO\":\"2\"", Progress("50"));
        // Post stores its reply in Html, so this checks that the 50 percent reply carried no
        // messages.
        Assert.Contains("\"messages\":[]", browser.Html);
    }

    [Fact]
    public void PostWithChangedHashIsForbidden()
    {
        using var browser = Open("tarea.aspx?,INS");
        // ACTSUPUSECOD is changed from its rendered value alongside valid fields; the post is
        // answered 403 and no task is added.
        browser.Submit("_EventName", "EENTER.", "ACTSUPUSECOD", "MLOPEZ", "CACTDES", "Cambiada", "TRABCOD", "00001", "TTRACOD", "MP", "TARECLIE", "Cliente");
        Assert.Equal(HttpStatusCode.Forbidden, browser.Response.StatusCode);
        Assert.Equal(2, TestDatabase.Query("SELECT * FROM ACMACTI10").Count);
    }
}
