/*
 * Runs the CurseChecker program through its real entry point with scripted console input and
 * checks the exact lines it prints. Run swaps the process-wide standard streams for the call and
 * then puts them back, so the tests rely on the program's exact Hungarian prompts and reports.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace CurseChecker.Tests
{
    // All tests sit in one class, because they swap the process-wide console.
    public class ProgramTests
    {
        // Runs the program's own entry point on the given input lines and returns what it printed,
        // a line an element.
        private static string[] Run(params string[] input)
        {
            // The original streams are kept so the finally block can restore them for later tests.
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                // The trailing newline makes the last scripted answer a complete line for the
                // program to read.
                Console.SetIn(new StringReader(string.Join("\n", input) + "\n"));
                Console.SetOut(output);
                // The entry point is invoked with no target and an empty argument array.
                Assembly.Load("CurseChecker").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            // Blank lines are dropped here, so the expected arrays list only non-empty lines.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void ReportsEachListedWordInMixedCaseInTheProgramsOrder()
        {
            string[] lines = Run("Ez egy SZAR nap, BASSZUS, te REDVÁS!", "n");

            Assert.Equal(new[]
            {
                "Írd ide a mondatod:",
                "Ez a szó benne van: szar",
                "Ez a szó benne van: bassza/basszuk/basszák",
                "Ez a szó benne van: redvás",
                "Új mondat? (i/n)",
            }, lines);
        }

        [Fact]
        public void SentenceWithoutListedWordsIsReportedClean()
        {
            string[] lines = Run("Szép napunk van ma.", "n");

            Assert.Equal(new[]
            {
                "Írd ide a mondatod:",
                "Ez a mondat nem tartalmaz káromkodást!",
                "Új mondat? (i/n)",
            }, lines);
        }

        [Fact]
        public void AsksAgainOnlyWhileTheAnswerStartsWithLowercaseI()
        {
            // "igen" starts with lowercase i, so a second sentence is read; "I" ends the loop, so
            // "Ez nem fut le." is never checked.
            string[] lines = Run("Jó reggelt!", "igen", "Te fing!", "I", "Ez nem fut le.", "");
            Assert.Equal(2, Array.FindAll(lines, line => line == "Írd ide a mondatod:").Length);
            Assert.Contains("Ez a szó benne van: fing", lines);

            // An empty answer ends the loop after the first sentence.
            lines = Run("Jó reggelt!", "", "Ez nem fut le.", "i");
            Assert.Single(Array.FindAll(lines, line => line == "Írd ide a mondatod:"));
        }
    }
}
