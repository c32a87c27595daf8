using System;

namespace TP4_G12_Ej12_Consola_2
{
    class Program
    {
        /// <summary>
        /// Holds the last value that Fun_Obtener_Numero parsed successfully. The field is written
        /// only on a successful parse and the loop exits only then, so each call returns the number
        /// just entered.
        /// </summary>
        static private double NumReturn;

        /// <summary>
        /// Reads A, B and C in that order. It then picks one of three result cases (linear
        /// equation, negative discriminant, or two real roots) and prints exactly three result
        /// lines.
        /// </summary>
        static void Main(string[] args)
        {
            Console.Title = ".#. TP4_G12_Ej12_Consla-2 .#.";

            string StrMensaje1 = "  Este programa encuentra las raices REALES de una ";
            string StrMensaje2 = "  Ecuación Cuadrática ingresando sus coeficientes.";

            Console.WriteLine();

            Sub_Mostrar_Mensaje(StrMensaje1);
            Sub_Mostrar_Mensaje(StrMensaje2);

            Console.WriteLine();

            string StrMensaje = "     Ingrese el Coeficiente del término Cuadrático A = ";
            double NumA = Fun_Obtener_Numero(StrMensaje);

            StrMensaje = "     Ingrese el Coeficiente del término Lineal B = ";
            double NumB = Fun_Obtener_Numero(StrMensaje);

            StrMensaje = "     Ingrese el Coeficiente del término Independiente C = ";
            double NumC = Fun_Obtener_Numero(StrMensaje);

            double Raiz1, Raiz2, Discrim;
            string StrMensaje1_R, StrMensaje2_R, StrMensaje3_R;

            // The exact comparison sends only a literal zero to the linear case; any nonzero A,
            // however small, goes through the quadratic formula.
            if (NumA == 0)
            {
                // This is computed before B is checked. Double division by zero gives infinity or
                // NaN instead of throwing, and the message built from it is replaced below when B
                // = 0. Example: B = 2, C = -4 gives 2.
                double Raiz_L = -NumC / NumB;

                StrMensaje1_R = "  Coeficientes: A =  " + NumA + "   B = " + NumB + "  y  C = " + NumC;
                StrMensaje2_R = "  Como A = 0, No hay Ecuación cuadrática, sino Lineal";
                StrMensaje3_R = "  El valor de la Soluciónl es : Xl = - C/B = " + Raiz_L;
                // Con B = 0 no hay X que despejar: sin solución, o todo X es solución si C = 0
                if (NumB == 0)
                {
                    StrMensaje3_R = "  Como B = 0, la Ecuación NO tiene solución. ";
                    if (NumC == 0)
                    {
                        StrMensaje3_R = "  Como B = 0 y C = 0, todo valor de X es solución. ";
                    }
                }

            }
            else
            {
                
                // Example: A = 1, B = -3, C = 2 gives 9 - 8 = 1.
                Discrim = NumB * NumB - 4 * NumA * NumC;

                // A zero discriminant falls to the else branch, which reports two equal roots.
                if (Discrim < 0)
                {
                    StrMensaje1_R = "  Coeficientes: A =  " + NumA + "   B = " + NumB + "  y  C = " + NumC;
                    StrMensaje2_R = "  El Discriminante de la Ecuación Cuadrática es NEGATIVO,";
                    StrMensaje3_R = "  La Ecuación NO tiene soluciones Reales. ";
                }
                else
                {

                    // With A = 1, B = -3, C = 2: X1 = (3 + 1) / 2 = 2 and X2 = (3 - 1) / 2 = 1.
                    Raiz1 = (-NumB + Math.Sqrt(Discrim)) / (2 * NumA);
                    Raiz2 = (-NumB - Math.Sqrt(Discrim)) / (2 * NumA);

                    StrMensaje1_R = "  Las Raices Reales de la Ecuación Cuadrática ";
                    StrMensaje2_R = "  de Coeficientes: A =  " + NumA + "   B = " + NumB + "  y  C = " + NumC;
                    StrMensaje3_R = "      Son: X1 = " + Raiz1 + " X2 = " + Raiz2;
                }
                
            }

            // Every branch above assigns all three strings, which definite assignment requires
            // before they are used here.
            Sub_Mostrar_Mensaje(StrMensaje1_R);
            Sub_Mostrar_Mensaje(StrMensaje2_R);
            Sub_Mostrar_Mensaje(StrMensaje3_R);

            Console.WriteLine();

            StrMensaje = "       Presione cualquier tecla para SALIR";
            Sub_Mostrar_Mensaje(StrMensaje);
            Console.ReadKey();
            
                       
        }

        static private void Sub_Mostrar_Mensaje(string StrMensaje)
        {
            Console.WriteLine();
            Console.WriteLine(StrMensaje);
        }

        /// <summary>
        /// Repeats the same prompt until Double.TryParse accepts the line. Parsing uses the current
        /// culture, so the accepted decimal separator depends on the system locale.
        /// </summary>
        static private double Fun_Obtener_Numero(string StrMensaje)
        {
           
            double NumTemp;

            string StrNumero;

            bool EstoyDentro = true;

            while (EstoyDentro)
            {
                Console.Write(StrMensaje);

                StrNumero = Console.ReadLine();

                if (Double.TryParse(StrNumero, out NumTemp))
                {
                    EstoyDentro = false;

                    NumReturn = NumTemp;
                }
                else
                {
                    EstoyDentro = true;

                }
                               
            }

            return NumReturn;
 
        }


    }

}
