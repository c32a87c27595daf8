using System;

namespace TP4_G12_Ej12_Consola_1
{
    class Program
    {
        static double NumReturn;//Variable Global para para la Función que trabaja con Double

        static void Main(string[] args)

        /*
                  TP4 Ejercicio N° 12 : búsquedas raices reales de Ecuación de Segundo Grado
                  Busca y encuentra (si existen) las posibles raices REALES de una Ecuación Cuadrática (o Lineal)
                  El usuario ingresa los 3 coeficientes de la Ecuación = Ax2 + Bx + C = 0   (debe ser A <> 0, obviamente)
                  Si hay raices REALES, Las busca, encuentra y muestra por pantalla. 
                  Caso contrario, indica que no existen esas raices Reales.
        */

        {
            string StrTip1 = "  Este programa encuentra las raices REALES de una ";
            string StrTip2 = "  Ecuación Cuadrática ingresando sus coeficientes.";

            // Ponemos un título a la ventana de consola
            Console.Title = "Ventana de Resultados";

            // Damos algunas indicaciones al usuario
            Console.WriteLine();
            Console.WriteLine(StrTip1);
            Console.WriteLine(StrTip2);
            Console.WriteLine();

            string StrMsg;

            // Primero obtenemos el valor del coeficiente A -----

            StrMsg = "     Ingrese el Coeficiente del término Cuadrático A = ";
            double NumA = Fun_Obtener_Numero(StrMsg);

            // Segundo obtenemos el valor del Coeficiente B -----

            StrMsg = "     Ingrese el Coeficiente del término Lineal B = ";
            double NumB = Fun_Obtener_Numero(StrMsg);

            // Tercero obtenemos el valor de C ------
            StrMsg = "     Ingrese el Coeficiente del término Independiente C = ";
            double NumC = Fun_Obtener_Numero(StrMsg);

            //Aqui se desarrollaría toda la resolución de la ecuación, previa determinación del discriminante.
            string TxtMsg1, TxtMsg2, TxtMsg3;
            // Var_X2 and NumDiscr are assigned only in the quadratic branch, and Var_X1 is not
            // assigned when the discriminant is negative. Each message uses only values set on its
            // own path.
            double Var_X1, Var_X2, NumDiscr;

            if (NumA == 0)
            {
                // NO es una Ecuación Cuadrática, sino una Lineal
                Var_X1 = (-NumC) / NumB;
                TxtMsg1 = "  Coeficientes: A =  " + NumA + "   B = " + NumB + "  y  C = " + NumC;
                TxtMsg2 = "  Como A = 0, No hay Ecuación cuadrática, sino Lineal";
                TxtMsg3 = "  El valor de la Soluciónl es : Xl = - C/B = " + Var_X1;
                // Con B = 0 no hay X que despejar: sin solución, o todo X es solución si C = 0
                if (NumB == 0)
                {
                    TxtMsg3 = "  Como B = 0, la Ecuación NO tiene solución. ";
                    if (NumC == 0)
                    {
                        TxtMsg3 = "  Como B = 0 y C = 0, todo valor de X es solución. ";
                    }
                }
            }
            else
            {
                // Discriminant B² - 4AC decides the branch. Example: A = 1, B = -3, C = 2 gives 9
                // - 8 = 1, so real roots exist.
                NumDiscr = NumB * NumB - (4 * NumA * NumC);
                if (NumDiscr < 0)
                {
                    TxtMsg1 = "  Coeficientes: A =  " + NumA + "   B = " + NumB + "  y  C = " + NumC;
                    TxtMsg2 = "  El Discriminante de la Ecuación Cuadrática es NEGATIVO,";
                    TxtMsg3 = "  La Ecuación NO tiene soluciones Reales. ";
                }
                else
                {
                    // Quadratic formula. With A = 1, B = -3, C = 2 and discriminant 1: X1 = (3 +
                    // 1) / 2 = 2 and X2 = (3 - 1) / 2 = 1. A discriminant of exactly zero gives X1
                    // equal to X2.
                    Var_X1 = ((-NumB) + Math.Sqrt(NumDiscr)) / (2 * NumA);
                    Var_X2 = ((-NumB) - Math.Sqrt(NumDiscr)) / (2 * NumA);
                    TxtMsg1 = "  Las Raices Reales de la Ecuación Cuadrática ";
                    TxtMsg2 = "  de Coeficientes: A =  " + NumA + "   B = " + NumB + "  y  C = " + NumC;
                    TxtMsg3 = "      Son: X1 = " + Var_X1 + " X2 = " + Var_X2;
                }
            }

            // Mostramos los resultados finales en la ventana de consola
            Console.WriteLine();
            Console.WriteLine(TxtMsg1);
            Console.WriteLine();
            Console.WriteLine(TxtMsg2);
            Console.WriteLine();
            Console.WriteLine(TxtMsg3);
            Console.WriteLine();

            // Agregamos instrucciones al usuario, antes de finalizar el programa
            Console.WriteLine();
            Console.WriteLine("     Presione cualquier tecla para cerrar la ventana");

            // Esperamos que el usuario presione alguna tecla y finalizamos el programa
            Console.ReadKey();
        }
        static double Fun_Obtener_Numero(string StrMensaje)

        /* Función para obtener un número válido, con TryParse, desde el teclado 
           Recibe parámetro String, para elevar el mensaje requerido al usuario.
           Retorna un valor de tipo Double. El número que se pideal usuario.
        */
        {
            string StrInput;
            double TempNumero;
            bool ControlErr = true;

            // Imprimimos un línea en blanco
            Console.WriteLine();

            // Repeats the prompt until Double.TryParse accepts the text, so the method returns
            // only a parsed number. TryParse reads the text using the current culture's decimal
            // separator.
            while (ControlErr)
            {
                // Pedimos número con Try Parse
                Console.Write(StrMensaje);
                StrInput = Console.ReadLine();

                if (Double.TryParse(StrInput, out TempNumero))
                {
                    ControlErr = false;
                    // The result goes through the static NumReturn before it is returned, so that
                    // field always holds the last number read.
                    NumReturn = TempNumero;
                }
                else
                {
                    ControlErr = true;
                }
            } // Fin de while (ControlErr)
            return NumReturn;
        }
    } // Fin de Program
}
