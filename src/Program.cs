/*
 * Reads sentences from the console in a loop and reports which entries from a fixed list of
 * Hungarian swear words each one contains. Each sentence is lowercased, tested once against the
 * whole list to choose between the per-word report and the "no swearing" message, and then tested
 * word by word. After each sentence the user is asked whether to continue, and the loop repeats
 * only while the answer starts with 'i'.
 */
using System;

namespace CurseChecker
{
    class Program
    {
        static void Main(string[] args)
        {
            // Declared outside the loop because the while condition reads it after each pass; it
            // holds only the first character of the continue answer.
            char ujMondat;
            do
            {
                Console.WriteLine("Írd ide a mondatod:");
                string mondat = Console.ReadLine();
                // Input that ends before a sentence ends the program, as a missing answer does below.
                if (mondat == null)
                    break;

                // Lowercasing makes the check case-insensitive, since every listed word is
                // lowercase, so "SZAR" or "Szar" also match; ToLower follows the current culture.
                mondat = mondat.ToLower();

            // Contains is an ordinal substring test, so a listed word also matches inside a longer
            // word or across an inflection. This combined list must name the same words as the
            // separate checks below: a word present only here would report profanity but print
            // nothing, and one present only below could never be reached.
            if (mondat.Contains("szar") || mondat.Contains("geci") || mondat.Contains("basz")|| mondat.Contains("hugy")||
                mondat.Contains("fasz")|| mondat.Contains("fos")|| mondat.Contains("bassz")|| mondat.Contains("rohadt")|| mondat.Contains("redva") || mondat.Contains("redvás") ||
                mondat.Contains("kurva")|| mondat.Contains("pina")|| mondat.Contains("gennyláda")|| mondat.Contains("ribanc")|| mondat.Contains("buzi")|| 
                mondat.Contains("picsa")|| mondat.Contains("genyó")|| mondat.Contains("segg")|| mondat.Contains("pöcs")|| mondat.Contains("fing"))
                {

                    // Each check is independent, so one sentence can print several lines, in the
                    // order of these checks rather than the order in the sentence; a word that
                    // occurs twice is still printed once.
                    bool szar = mondat.Contains("szar");

                    if (szar == true)
                    {
                        Console.WriteLine("Ez a szó benne van: szar");
                    }

                    bool geci = mondat.Contains("geci");
                    if (geci == true)
                    {
                        Console.WriteLine("Ez a szó benne van: geci");
                    }

                    bool basz = mondat.Contains("basz");
                    if (basz == true)
                    {
                        Console.WriteLine("Ez a szó benne van: basz");
                    }

                    bool hugy = mondat.Contains("hugy");
                    if (hugy == true)
                    {
                        Console.WriteLine("Ez a szó benne van: hugy");
                    }

                    bool fasz = mondat.Contains("fasz");
                    if (fasz == true)
                    {
                        Console.WriteLine("Ez a szó benne van: fasz");
                    }

                    bool fos = mondat.Contains("fos");
                    if (fos == true)
                    {
                        Console.WriteLine("Ez a szó benne van: fos");
                    }

                    bool bassz = mondat.Contains("bassz");
                    if (bassz == true)
                    {
                        // The message names several forms because the substring check matches any
                        // of them.
                        Console.WriteLine("Ez a szó benne van: bassza/basszuk/basszák");
                    }

                    bool rohadt = mondat.Contains("rohadt");
                    if (rohadt == true)
                    {
                        Console.WriteLine("Ez a szó benne van: rohadt");
                    }

                    bool redva = mondat.Contains("redva");
                    if (redva == true)
                    {
                        Console.WriteLine("Ez a szó benne van: redva");
                    }

                    bool redvas = mondat.Contains("redvás");
                    if (redvas == true)
                    {
                        Console.WriteLine("Ez a szó benne van: redvás");
                    }

                    bool kurva = mondat.Contains("kurva");
                    if (kurva == true)
                    {
                        Console.WriteLine("Ez a szó benne van: kurva");
                    }

                    bool pina = mondat.Contains("pina");
                    if (pina == true)
                    {
                        Console.WriteLine("Ez a szó benne van: pina");
                    }

                    bool gennylada = mondat.Contains("gennyláda");
                    if (gennylada == true)
                    {
                        Console.WriteLine("Ez a szó benne van: gennyláda");
                    }

                    bool ribanc = mondat.Contains("ribanc");
                    if (ribanc == true)
                    {
                        Console.WriteLine("Ez a szó benne van: ribanc");
                    }

                    bool buzi = mondat.Contains("buzi");
                    if (buzi == true)
                    {
                        Console.WriteLine("Ez a szó benne van: buzi");
                    }

                    bool picsa = mondat.Contains("picsa");
                    if (picsa == true)
                    {
                        Console.WriteLine("Ez a szó benne van: picsa");
                    }

                    bool genyo = mondat.Contains("genyó");
                    if (genyo == true)
                    {
                        Console.WriteLine("Ez a szó benne van: genyó");
                    }

                    bool segg = mondat.Contains("segg");
                    if (segg == true)
                    {
                        Console.WriteLine("Ez a szó benne van: segg");
                    }

                    bool pocs = mondat.Contains("pöcs");
                    if (pocs == true)
                    {
                        Console.WriteLine("Ez a szó benne van: pöcs");
                    }

                    bool fing = mondat.Contains("fing");
                    if (fing == true)
                    {
                        Console.WriteLine("Ez a szó benne van: fing");
                    }

                }
                else
                    Console.WriteLine("Ez a mondat nem tartalmaz káromkodást!");
            // The answer is not lowercased, so "I" ends the loop just as "n" does.
            Console.WriteLine("Új mondat? (i/n)");
                string valasz = Console.ReadLine();
                // Only the first character counts: "igen" continues, while an empty line or end of
                // input becomes 'n' and ends the program.
                ujMondat = string.IsNullOrEmpty(valasz) ? 'n' : valasz[0];
            }
            while (ujMondat == 'i');
        }
    }
}
