/*
 * Compares the Connect switch cases found in two generated MainWindow.g.cs files, one under
 * src/_obj and one under src/obj/net48, after finding the repository root by walking up from the
 * test's output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace KillProces.Tests
{
    public class MainWindowTests
    {
        // El switch de Connect que genera el compilador de marcado desde MainWindow.xaml
        // debe coincidir, caso por caso, con el que guarda _obj/Debug/MainWindow.g.cs.
        [Fact]
        public void LaVistaConectaCadaControlComoElCodigoDeLaVentana()
        {
            string src = Path.Combine(Raiz(), "src");
            string[] esperado = CasosDeConnect(Path.Combine(src, "_obj", "Debug", "MainWindow.g.cs"));
            string[] generado = CasosDeConnect(Path.Combine(src, "obj", "Debug", "net48", "MainWindow.g.cs"));

            // Pinning the count at nine keeps the test from passing when both files yield no cases
            // at all.
            Assert.Equal(9, esperado.Length);
            Assert.Equal(esperado, generado);
        }

        private static string[] CasosDeConnect(string fichero)
        {
            string texto = File.ReadAllText(fichero);
            int inicio = texto.IndexOf("switch (connectionId)", StringComparison.Ordinal);
            // If the switch text is absent, inicio is -1 and this IndexOf call throws instead of
            // returning.
            int fin = texto.IndexOf("this._contentLoaded = true;", inicio, StringComparison.Ordinal);
            // Trimming and dropping blank and #line lines leaves only the statements, so path and
            // line-number differences do not fail the comparison.
            var lineas = texto.Substring(inicio, fin - inicio)
                .Split('\n')
                .Select(l => l.Trim())
                .Where(l => l != "" && !l.StartsWith("#line", StringComparison.Ordinal));
            // The lookahead keeps each "case N:" at the start of its piece; Skip(1) drops the
            // "switch (connectionId) {" preamble, so "switch{\ncase 1:\nA\ncase 2:\nB" gives two
            // cases.
            return Regex.Split(string.Join("\n", lineas), @"(?=case \d+:)").Skip(1).ToArray();
        }

        private static string Raiz()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // If no ancestor holds src/KillProces.csproj, dir becomes null past the root and the
            // loop throws.
            while (!File.Exists(Path.Combine(dir.FullName, "src", "KillProces.csproj")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }
}
