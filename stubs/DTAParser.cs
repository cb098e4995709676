// Stand-in for the C3Tools DTA song-list parser, written from Form1's calls: ReadDTA(byte[])
// fills Songs with each top-level entry's short name, (name ...) and (song_id ...).
using System.Collections.Generic;
using System.Text;

namespace C3Tools
{
    public class DTAParser
    {
        public List<SongData> Songs = new List<SongData>();

        public class SongData
        {
            public string ShortName = "";
            public string Name = "";
            public int SongId;
        }

        /// <summary>
        /// Reads a DTA list: parenthesised entries with nested lists, quoted strings and ';'
        /// comments. Each entry's first token is its short name. Reading again replaces Songs.
        /// </summary>
        public void ReadDTA(byte[] dtaBytes)
        {
            int pos = 0;
            List<SongData> songs = new List<SongData>();
            foreach (object entry in ReadList(Encoding.UTF8.GetString(dtaBytes), ref pos, false))
            {
                List<object> items = entry as List<object>;
                if (items == null || items.Count == 0 || !(items[0] is string))
                    continue;
                SongData song = new SongData { ShortName = (string)items[0] };
                foreach (object child in items)
                {
                    List<object> pair = child as List<object>;
                    if (pair == null || pair.Count < 2 || !(pair[1] is string))
                        continue;
                    if ((pair[0] as string) == "name")
                        song.Name = (string)pair[1];
                    else if ((pair[0] as string) == "song_id")
                        int.TryParse((string)pair[1], out song.SongId);
                }
                songs.Add(song);
            }
            Songs = songs;
        }

        /// <summary>
        /// Reads tokens and lists up to the closing parenthesis of a nested list, or to the end
        /// of the text at the top level. Quotes are dropped from strings and quoted symbols.
        /// </summary>
        static List<object> ReadList(string text, ref int pos, bool nested)
        {
            List<object> items = new List<object>();
            while (pos < text.Length)
            {
                char c = text[pos];
                if (char.IsWhiteSpace(c))
                    pos++;
                else if (c == ';')
                    while (pos < text.Length && text[pos] != '\n') pos++;
                else if (c == '(')
                {
                    pos++;
                    items.Add(ReadList(text, ref pos, true));
                }
                else if (c == ')')
                {
                    pos++;
                    if (nested) return items;
                }
                else if (c == '"' || c == '\'')
                {
                    int end = text.IndexOf(c, pos + 1);
                    if (end < 0) end = text.Length;
                    items.Add(text.Substring(pos + 1, end - pos - 1));
                    pos = end + 1;
                }
                else
                {
                    int start = pos;
                    while (pos < text.Length && !char.IsWhiteSpace(text[pos]) && "();\"".IndexOf(text[pos]) < 0) pos++;
                    items.Add(text.Substring(start, pos - start));
                }
            }
            return items;
        }
    }
}
