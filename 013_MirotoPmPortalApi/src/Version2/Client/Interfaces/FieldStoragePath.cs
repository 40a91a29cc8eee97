/*
 * Parses dash-separated storage paths into segments, a last segment and a parent path, and joins
 * parts with the same delimiter. Unlike FieldPath there is no root form: a null or empty path
 * throws ArgumentNullException, and '-' parses as two empty segments. The CombineUnsafe overloads
 * join parts without checking their characters.
 */
using System;
using System.Linq;
using System.Text;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FieldStoragePath
    {
        public const char SegmentDelimiter = '-';

        public static FieldStoragePath Parse(string fullPath)
        {
            return new FieldStoragePath(fullPath);
        }

        private FieldStoragePath(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath))
            {
                throw new ArgumentNullException("fullPath");
            }

            FullPath = fullPath;
            Segments = fullPath.Split(FieldStoragePath.SegmentDelimiter);

            LastSegment = Segments.Last();
            // For example, 'a-b-c' gives parent 'a-b' and last segment 'c', while a single segment
            // gives an empty parent string.
            ParentPath = string.Join(SegmentDelimiter.ToString(), Segments.Take(Segments.Length - 1));
        }

        public override string ToString()
        {
            return FullPath;
        }

        public string FullPath { get; }

        public string[] Segments { get; }

        public string ParentPath { get; }

        public string LastSegment { get; }

        public static string CombineUnsafe(string a, string b)
        {
            // Behaves like FieldPath.CombineUnsafe: a null a yields b alone, and a null b throws.
            return (a == null ? null : a + '-')
                   + (b ?? throw new ArgumentNullException(nameof(b)));
        }

        public static string CombineUnsafe(params string[] a)
        {
            // Joins all parts with '-' between them, so ('a','b','c') gives 'a-b-c'. Any null or
            // empty part throws ArgumentNullException, and an empty array gives an empty string.
            var s = new StringBuilder();
            var i = 0;
            foreach (var b in a)
            {
                if (string.IsNullOrEmpty(b))
                {
                    throw new ArgumentNullException("e");
                }

                s.Append(b);
                i = i + 1;
                // Counting the parts appended keeps the delimiter off the last part.
                if (i != a.Length)
                {
                    s.Append(SegmentDelimiter);
                }
            }

            return s.ToString();
        }
    }
}
