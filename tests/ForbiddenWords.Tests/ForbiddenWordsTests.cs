/*
 * Tests the censoring program: one test runs the assembly's entry point with console output
 * captured and compares the printed sample, and the others call Censorship directly with a word
 * list and compare CensorshipText.
 */
using System;
using System.IO;
using Xunit;

namespace Forbidden_words.Tests
{
    public class ForbiddenWordsTests
    {
        [Fact]
        public void MainPrintsTheCensoredSample()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console.Out is restored in finally so later tests stop writing into this
            // StringWriter even if the entry point throws.
            Console.SetOut(output);
            try
            {
                // The entry point gets a single empty string array as its argument.
                typeof(ForbiddenWords).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal("********* announced its next generation *** compiler called PHP4NET. " +
                "It is based on .NET Framework 4.0 and is implemented as a dynamic language in ***. " +
                "Read more news from ********* at their web site: http://www.*********.com." + Environment.NewLine,
                output.ToString());
        }

        /// <summary>
        /// Matches ignore case; letters or digits touching a word ("phpx", "PHP4NET", "5php") block
        /// the match, and each hit becomes one asterisk per character.
        /// </summary>
        [Theory]
        [InlineData("php", "***")]
        [InlineData("phpx php, PHP!", "phpx ***, ***!")]
        [InlineData("PHP4NET is new", "PHP4NET is new")]
        [InlineData("uses 5php", "uses 5php")]
        public void CensorsOnlyWholeWordsInAnyCase(string text, string expected)
        {
            Assert.Equal(expected, new Censorship(text, new[] { "PHP" }).CensorshipText());
        }

        [Fact]
        public void WordLongerThanTextLeavesTheTextToTheOtherWords()
        {
            // "Microsoft" is longer than "Hi CLR", yet "CLR" is still censored.
            Assert.Equal("Hi ***", new Censorship("Hi CLR", new[] { "CLR", "Microsoft" }).CensorshipText());
        }
    }
}
