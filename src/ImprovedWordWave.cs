/*
 * Repeatedly asks for text and a length, then prints rows whose repeat counts climb to half the
 * length and fall back to one.
 */
using System;

namespace ImprovedWordWave
{
    class Program
    {
        static void Main(string[] args)
        {
            while (true) {
                System.GC.Collect();

                Console.Title = "Improved Word Wave";
                Console.Write("Word / Character: ");
                string wordOrCharacter = Console.ReadLine();
                Console.Write("Length: ");
                // Stays 20 when the input doesn't parse as an integer.
                int length = 20;
                try {
                    length = int.Parse(Console.ReadLine());
                } catch (Exception) { }

                // Length 6 gives rows of 1, 2, 3 copies, then the next loop adds 2 and 1; length 7
                // gives the same, and zero or below prints nothing.
                for (int i = 1; i <= length / 2; i++) {
                    for (int j = 0; j < i; j++) {
                        Console.Write(wordOrCharacter);
                    }
                    Console.Write("\n\r");
                    if (i % 5 == 0) System.GC.Collect();
                }
                for (int i = length / 2 - 1; i > 0; i--) {
                    for (int j = 0; j < i; j++) {
                        Console.Write(wordOrCharacter);
                    }
                    Console.Write("\n\r");
                    if (i % 5 == 0) System.GC.Collect();
                }
                // Waits for a key before prompting again.
                Console.ReadKey();
            }
        }
    }
}
