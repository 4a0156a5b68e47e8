/*
 * Drives the console program's Main with scripted keyboard input and checks what it prints. Run
 * swaps Console.In and Console.Out for in-memory streams, invokes Main by reflection and then
 * restores them. Each test splits the output on a prompt or header to inspect one stage. The
 * console swap is process-wide, so test parallelization is disabled for the whole assembly.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ConsolaTests
{
    // Option 1 with two transactions: ACME (ID 1) and BETA (ID 2).
    const string AddTwo = "1\n2\nACME\nAC\nCompra\n01/01/2026\n10\n5\n1\nnada\nBETA\nBT\nVenta\n02/01/2026\n20\n7\n2\notra\n";

    // Types the input into the real Tarea.Main and returns what it printed.
    static string Run(string input)
    {
        // Saved so the finally block can put back the process-wide streams even if Main throws.
        TextReader oldIn = Console.In;
        TextWriter oldOut = Console.Out;
        var output = new StringWriter();
        try
        {
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // Main is non-public and static, found in the assembly that defines Customer; the null
            // argument array fits a parameterless Main.
            typeof(Customer).Assembly.GetType("Tarea")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, null);
        }
        finally
        {
            Console.SetIn(oldIn);
            Console.SetOut(oldOut);
        }
        // Carriage returns are dropped so the \n-only expected strings match on any platform.
        return output.ToString().Replace("\r", "");
    }

    [Fact]
    public void AddTwoTransactionsListsBothThenAddingAgainKeepsThem()
    {
        // The extra input adds GAMA, whose rejected answer cinco is asked again, then searches for
        // 1 and exits; part 1 holds the first listing, part 2 the second.
        string[] lists = Run(AddTwo + "1\n1\nGAMA\nGM\nCompra\n03/01/2026\ncinco\n5\n5\n1\nn\n2\n1\n4\n").Split("=== Relación de Usuarios Ingresados ===");
        Assert.Contains("ID: 1\nNombre Empresa: ACME\n", lists[1]);
        Assert.Contains("ID: 2\nNombre Empresa: BETA\n", lists[1]);
        Assert.Contains("Ingrese un número entero:\nPrecio: ", lists[1]);
        Assert.Contains("ID: 3\nNombre Empresa: GAMA\n", lists[2]);
        Assert.Contains("=== Registro encontrado ===\nID: 1\nNombre Empresa: ACME\n", lists[2].Split("a buscar:")[1]);
    }

    [Fact]
    public void LookUpByNumberShowsRecordOrNotFound()
    {
        string[] searches = Run(AddTwo + "2\n2\n2\n9\n4\n").Split("a buscar:");
        Assert.Contains("=== Registro encontrado ===\nID: 2\nNombre Empresa: BETA\nSimbolo: BT\n", searches[1]);
        Assert.Contains("No existe el registro indicado", searches[2]);
    }

    [Fact]
    public void DeleteByNumberClearsRecord()
    {
        string[] parts = Run(AddTwo + "3\n1\n2\n1\n4\n").Split("a buscar:");
        Assert.Contains("=== Registro encontrado ===\nID: 1\nNombre Empresa: ACME\n", parts[0].Split("a borrar:")[1]);
        Assert.Contains("No existe el registro indicado", parts[1]);
    }

    [Fact]
    public void ExitSaysByeAndReturns()
    {
        Assert.EndsWith("Ha sido un gusto - Bye Bye\n", Run("4\n"));
        // After the rejected word the input runs out, and the test expects option 4 to be reported
        // and the farewell printed.
        Assert.EndsWith("Ingrese un número entero:\nUd. eligio la opcion:4\nHa sido un gusto - Bye Bye\n", Run("salir\n"));
    }
}
