// Stand-in for the program's hidden string table. The table itself is not part of the source, so
// this file decodes nothing and holds no text: every lookup stops with NotSupportedException.
using System;

namespace LocalStringTable
{
    public static class StringLookup
    {
        public static string Get(int n)
        {
            throw new NotSupportedException("Dize tablosu (" + n + ") kaynak kodda yok: the string table is not part of the source.");
        }
    }
}
