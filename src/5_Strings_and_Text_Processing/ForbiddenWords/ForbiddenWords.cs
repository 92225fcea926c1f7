/*
 * Censors a sample text against three words and prints it. MICROSOFT is masked despite its case,
 * but PHP4NET is kept because a digit follows PHP.
 */
using System;

namespace Forbidden_words
{
    class ForbiddenWords
    {
        static void Main(string[] args)
        {
            var someText = "Microsoft announced its next generation PHP compiler called PHP4NET. " +
            "It is based on .NET Framework 4.0 and is implemented as a dynamic language in CLR. " +
            "Read more news from MICROSOFT at their web site: http://www.microsoft.com.";
            var forbiddenWords = new string[] { "PHP", "CLR", "Microsoft" };
            var censorship = new Censorship(someText, forbiddenWords);
            Console.WriteLine(censorship.CensorshipText());
        }
    }
}
