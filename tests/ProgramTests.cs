/*
 * Runs each console solver as a child process with scripted input and checks its stdout.
 * Fun_Ejecutar writes all entries, closes input, then reads output to the end. The theory then
 * asserts the expected result text and how many times coefficient A was asked for.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace TP4_G12_Ej12_Tests
{
    public class ProgramTests
    {
        // Starts the built program as its user does and types the entries, one a line.
        // Console.ReadKey throws at the end once input is redirected, so only stdout is read.
        static string Fun_Ejecutar(string StrPrograma, string StrEntradas)
        {
            // The program's dll must sit beside the test assembly, since it is looked up under
            // AppContext.BaseDirectory.
            ProcessStartInfo Info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, StrPrograma + ".dll"));
            Info.RedirectStandardInput = true;
            Info.RedirectStandardOutput = true;
            Info.RedirectStandardError = true;

            using (Process Proceso = Process.Start(Info))
            {
                Proceso.StandardInput.Write(StrEntradas);
                // Closing input marks its end, so a program asking for more gets no further lines
                // instead of waiting.
                Proceso.StandardInput.Close();
                // Stderr is drained in the background so a full error pipe cannot stall the child
                // while stdout is read.
                Proceso.BeginErrorReadLine();
                string StrSalida = Proceso.StandardOutput.ReadToEnd();
                Proceso.WaitForExit();
                return StrSalida;
            }
        }

        /// <summary>
        /// Cases: 1,-3,2 has roots 2 and 1; A=0 takes the linear path, -(-4)/2 = 2; 1,0,1 has
        /// discriminant -4.
        /// </summary>
        [Theory]
        [InlineData("TP4_G12_Ej12_Consola_1", "1\n-3\n2\n", "Son: X1 = 2 X2 = 1", 1)]
        [InlineData("TP4_G12_Ej12_Consola_2", "1\n-3\n2\n", "Son: X1 = 2 X2 = 1", 1)]
        [InlineData("TP4_G12_Ej12_Consola_1", "0\n2\n-4\n", "Xl = - C/B = 2", 1)]
        [InlineData("TP4_G12_Ej12_Consola_2", "0\n2\n-4\n", "Xl = - C/B = 2", 1)]
        [InlineData("TP4_G12_Ej12_Consola_1", "1\n0\n1\n", "La Ecuación NO tiene soluciones Reales.", 1)]
        [InlineData("TP4_G12_Ej12_Consola_2", "1\n0\n1\n", "La Ecuación NO tiene soluciones Reales.", 1)]
        [InlineData("TP4_G12_Ej12_Consola_1", "x\n\n1\n-3\n2\n", "Son: X1 = 2 X2 = 1", 3)]
        [InlineData("TP4_G12_Ej12_Consola_2", "x\n\n1\n-3\n2\n", "Son: X1 = 2 X2 = 1", 3)]
        public void Resuelve_La_Ecuacion(string StrPrograma, string StrEntradas, string StrEsperado, int NumPedidosA)
        {
            string StrSalida = Fun_Ejecutar(StrPrograma, StrEntradas);

            Assert.Contains(StrEsperado, StrSalida);
            // The piece count minus one counts prompts: "x" and an empty line are each refused, so
            // A is asked 3 times.
            Assert.Equal(NumPedidosA, StrSalida.Split("término Cuadrático A = ").Length - 1);
        }
    }
}
