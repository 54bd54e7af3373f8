using System;
using System.Collections;
using System.Text.RegularExpressions;
using Outlook = Interop.Outlook;

namespace AutoMate
{
    class Util
    {

        /// <summary>
        /// Returns a string representing name of an Outlook object type
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static string FindObjectType(object o)
        {

            if (o is Outlook.MailItem)
            {
                return "Outlook.MailItem";
            }

            if (o is Outlook.AppointmentItem)
            {
                return "Outlook.AppointmentItem";
            }

            if (o is Outlook.ContactItem)
            {
                return "Outlook.ContactItem";
            }

            if (o is Outlook.NoteItem)
            {
                return "Outlook.NoteItem";
            }

            if (o is Outlook.TaskItem)
            {
                return "Outlook.TaskItem";
            }

            // An empty string is returned for any other type and for null, because "is" is false
            // for null.
            return "";

        }

        /// <summary>
        /// Splits quoted text containing seperators into an array
        /// </summary>
        /// <param name="text"></param>
        /// <param name="seperators"></param>
        /// <returns></returns>
        public static string[] SplitQuoted(string text, string seperators)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text", "text is null.");
            }

            // If no seperators are specified, use space and tab
            if (seperators == null || seperators.Length < 1)
            {
                seperators = " \t";
            }

            ArrayList elements = new ArrayList();

            // The separator characters are placed unescaped inside a regex character class. Group
            // 1 holds the contents of a quoted phrase, which may hold backslash-escaped quotes, and
            // group 2 holds a run of characters that are not separators.
            string reg = @"""([^""\\]*(?:\\.[^""\\]*)*)""|([^" + seperators + "]+)";
            foreach (Match m in Regex.Matches(text, reg))
            {
                string quoted = m.Groups[1].Value;
                string unquoted = m.Groups[2].Value;
                // An empty group 2 means the match was a quoted phrase, so the contents of group 1
                // are added without trimming.
                if (unquoted != null && unquoted.Length > 0)
                {
                    unquoted = unquoted.Trim();
                    elements.Add(unquoted);
                }
                else
                {
                    elements.Add(quoted);
                }
            }

            return (string[])elements.ToArray(typeof(string));
        }

        public static string[] SplitQuotedText(string text)
        {

            ArrayList elements = new ArrayList();
            ArrayList unquoted = new ArrayList();

            char[] splitQuotes = { '\"' };
            char[] splitSpaces = { ' ', '\t' };

            char marker;

            string[] result = null;
            string[] words;

            bool inQuotes = false;

            for (int i = 0; i < text.Length - 1; i++)
            {
                if (text.Substring(i, 1) == "\"")
                {
                    inQuotes = !inQuotes;
                    if (inQuotes == true)
                    {
                        // An opening quote is followed by a vertical tab (char 11), which marks
                        // the piece after it as quoted once the text is split on quotes. Only
                        // opening quotes get the marker, because the flag toggles on each quote.
                        // The inserted character is examined on the next pass, but it is not a
                        // quote, so it does not affect the toggling.
                        marker = Convert.ToChar(11);
                        text = text.Insert(i + 1, marker.ToString());
                    }

                }


            }

            if (text.Contains("\""))
            {

                //remove empty entries after the split
                result = text.Split(splitQuotes, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < result.Length; i++)
                {
                    // then if it's not a quoted term (those begin with the marker), strip the spaces
                    if (!result[i].StartsWith("\v"))
                    {

                        //Trim the results
                        result[i] = result[i].Trim();

                        // Then if there's still data, split it into words
                        if (result[i].Length > 0)
                        {
                            words = result[i].Split(splitSpaces, StringSplitOptions.RemoveEmptyEntries);
                            // Pieces without the marker are the text before the first quote or
                            // after a closing quote. They are split into separate words.
                            unquoted.AddRange(words);
                        }
                        
                    }
                    else
                    {

                        //it's a quoted term, so add it to the token list
                        result[i] = result[i].Replace("\v", "");
                        if (result[i].Length > 0)
                        {
                            elements.Add(result[i]);
                        }

                    }

                
                }


            }
            else
            {
                result = text.Split(splitSpaces, StringSplitOptions.RemoveEmptyEntries);
                unquoted.AddRange(result);
            }

            //add the unquoted tokens to the list
            foreach (string token in unquoted)
            {
                string trimmed = token.Trim();
                if (trimmed.Length > 0)
                {
                    elements.Add(trimmed);
                }
            }

            return (string[])elements.ToArray(typeof(string));
        }

        public static string[] SplitSemiText(string text)
        {

            ArrayList elements = new ArrayList();

            char[] splitSemi = { ';' };
            string[] result;

            // Entries that are empty or contain only whitespace are dropped. For example, "a; ;b"
            // gives ["a","b"].
            result = text.Split(splitSemi);

            for (int i = 0; i < result.Length; i++)
            {
                result[i] = result[i].Trim();
                if (result[i].Length > 0)
                {
                    elements.Add(result[i]);
                }
            }

            return (string[])elements.ToArray(typeof(string));

        }

        public static bool QuotesMatched(string text)
        {
            // Empty text, and text without any quote, always count as balanced.
            if (text.Length == 0)
            {
                return true;
            }

            if (!text.Contains("\""))
            {
                return true;
            }

            char[] splitQuotes = { '\"' };

            string[] result;

            result = text.Split(splitQuotes);

            // The number of pieces minus one equals the number of quote characters, and an even
            // count means the quotes are balanced. For example, a"b" splits into 3 pieces, which
            // means 2 quotes, so the result is true.
            if (((result.Length - 1) % 2) == 0)
            {
                return true;
            }

            return false;
        }



        public static bool isSMTPAddress(string address)
        {
            // The test passes when an "@" and a "." both appear anywhere in the text, in any
            // order.
            if (address.IndexOf("@") >= 0 && address.IndexOf(".") >= 0)
            {
                return true;
            }

            return false;
        }
        
    }
}
