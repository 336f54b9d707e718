/*
 * Runs each console program through a pseudo-terminal and checks what it prints. Run launches the
 * program, supplies one Enter per pause, waits for a zero exit code, and returns the non-blank
 * lines with escape sequences removed. Each test then compares those lines with the exact text,
 * count or prefix it expects.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class ProgramsTests
    {
        // Starts a built program, the copy beside the tests, in a terminal of its own (util-linux
        // script), presses Enter once for each key that it waits for, checks that it ends with exit
        // code 0 and returns the lines that it printed, without the terminal's escapes and blank lines.
        static string[] Run(string program, int enters, string folder = null)
        {
            var dll = Path.Combine(AppContext.BaseDirectory, program + ".dll");
            // script -q suppresses its banner, -e returns the child's exit code, -c runs the
            // command, and /dev/null discards the session log; the single quotes keep the dll path
            // together when it contains spaces.
            var start = new ProcessStartInfo("script", new[] { "-qec", $"dotnet '{dll}'", "/dev/null" })
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = folder ?? AppContext.BaseDirectory,
            };
            using var process = Process.Start(start);
            // Reading starts before any input is written, so the child never blocks on a full
            // output pipe.
            var output = process.StandardOutput.ReadToEndAsync();
            // A carriage return is the byte a terminal sends for Enter; closing stdin afterwards
            // gives the program end-of-input if it waits longer than expected.
            process.StandardInput.Write(new string('\r', enters));
            process.StandardInput.Close();
            // After 60 seconds the whole process tree is killed and waited on, so ExitCode is set
            // and the assertion below fails instead of hanging.
            if (!process.WaitForExit(60000))
            {
                process.Kill(true);
                process.WaitForExit();
            }
            Assert.Equal(0, process.ExitCode);
            // Strips CSI sequences such as ESC[?1h and the two-character ESC= and ESC> keypad
            // switches that the terminal adds.
            return Regex.Replace(output.Result, @"\x1b(\[[?\d;]*[A-Za-z]|[=>])", "")
                .Split('\n').Select(line => line.Trim('\r')).Where(line => line != "").ToArray();
        }

        [Fact]
        public void Lanvevio_ListsTheFoldersUnderBothRootsByName()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            // On Linux the backslash is an ordinary filename character, so this creates the
            // folders "C:\" and "C:\dados" in the temporary folder, each with two subfolders.
            foreach (var path in new[] { @"C:\/Fotos", @"C:\/Musicas", @"C:\dados/Contas", @"C:\dados/Notas" })
                Directory.CreateDirectory(Path.Combine(folder, path));

            var lines = Run("Lanvevio", 2, folder);
            Directory.Delete(folder, true);

            Assert.Equal(4, lines.Length);
            // Order is applied because directory enumeration order is not fixed; only membership
            // under each root is checked.
            Assert.Equal(new[] { "Fotos", "Musicas" }, lines.Take(2).Order());
            Assert.Equal(new[] { "Contas", "Notas" }, lines.Skip(2).Order());
        }

        [Fact]
        public void OperadorCondicional_PrintsTheTrueBranch()
        {
            Assert.Equal(new[] { "x é 13", "Condição é  TRUE" }, Run("OperadorCondicional", 1));
        }

        [Fact]
        public void ResumaoCSharp_PrintsTheRuntimeTypes()
        {
            Assert.Equal(new[]
            {
                "variável inteiro\t Tipo: System.Int32",
                "varivável Objetos\t Tipo: Resumao_CSharp.MeuTipo",
                "variavel numeros\t Tipo: System.Double[]",
            }, Run("Resumao_CSharp", 1));
        }

        [Fact]
        public void MetodosExtensao_PrintsOnlyThePrimesBelowFifty()
        {
            var primes = new[] { 2, 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37, 41, 43, 47 };
            Assert.Equal(primes.Select(p => p.ToString()), Run("MetodosExtensao", 1));
        }

        [Fact]
        public void JaggedArrays_PrintsEveryRowWithAllItsValues()
        {
            Assert.Equal(new[]
            {
                "Elemento(1): 7\t9\t",
                "Elemento(2): 12\t42\t26\t38\t",
                "Elemento(3): 3\t5\t7\t9\t11\t13\t",
                "Elemento(4): 4\t6\t8\t",
            }, Run("JaggedArrays", 1));
        }

        [Fact]
        public void OperadorAvaliacaoNull_FallsBackToDefaultOnlyForNull()
        {
            Assert.Equal(new[] { "Default", "Fulano", "Default" }, Run("Operador_AvaliacaoNull", 1));
        }

        [Fact]
        public void Arrays_EndsWithoutOutput()
        {
            // Zero Enters are sent, so the program must finish without pausing for input.
            Assert.Empty(Run("Arrays", 0));
        }

        [Fact]
        public void UsandoDynamic_PrintsIdAndNomeAndCatchesTheBinderError()
        {
            var lines = Run("UsandoDynamic", 1);

            Assert.Equal(new[]
            {
                "\tID: \t1, \tNome: \tRicardo",
                "\tID: \t1313, \tNome: \tMicrosoft",
                "\tID: \t13, \tNome: \tJoana",
                "Opaaa...não ode chamar o método ImprimirInfo(13)",
            }, lines.Take(4));
            // Only the exception's type prefix is checked; the message and stack trace that follow
            // may vary.
            Assert.StartsWith("Microsoft.CSharp.RuntimeBinder.RuntimeBinderException:", lines[4]);
        }
    }
}
