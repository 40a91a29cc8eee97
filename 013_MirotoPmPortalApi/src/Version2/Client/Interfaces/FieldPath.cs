/*
 * Parses and builds dash-separated field paths, and checks and generates their segment names.
 * Parse splits a path into segments, a last segment and a parent path. Append and CombineUnsafe
 * join names back together with '-'. ValidateSegment rejects blank names, the delimiter and any
 * character outside ASCII letters, digits and underscore, raising HumanErrorException with a
 * message meant for the user. NewId and NewSequentialId pick a segment id that is not yet taken,
 * checked through a caller predicate or the keys of a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talranor;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FieldPath
    {
        const char SegmentDelimiter = '-';

        public static FieldPath Parse(string fullPath)
        {
            return new FieldPath(fullPath);
        }

        private FieldPath(string fullPath)
        {
            // A null, empty or bare '-' path is treated as the root: no segments, and FullPath,
            // LastSegment and ParentPath are all null. Without this check '-' would split into two
            // empty segments.
            if (string.IsNullOrEmpty(fullPath) || fullPath == "-")
            {
                this.FullPath = null;
                this.Segments = new string[0];
                this.LastSegment = null;
                this.ParentPath = null;
                return;
            }

            this.FullPath = fullPath;
            // Split keeps empty entries, so 'a--b' yields three segments with an empty middle one;
            // segments are not validated when parsing.
            Segments = fullPath.Split(FieldPath.SegmentDelimiter);

            LastSegment = Segments.Last();
            // The parent is every segment but the last, joined again. For example, 'a-b-c' gives
            // parent 'a-b' and last segment 'c', while a single segment 'a' gives an empty parent
            // string rather than null.
            ParentPath = string.Join(SegmentDelimiter.ToString(), Segments.Take(Segments.Length - 1));
        }

        public override string ToString()
        {
            return FullPath;
        }

        /// <summary>
        /// Validates the segment first, then returns a plain string rather than a FieldPath. On the
        /// root the segment alone is returned: root plus 'x' gives 'x', and 'a-b' plus 'x' gives
        /// 'a-b-x'.
        /// </summary>
        public string Append(string segment)
        {
            ValidateSegment(segment);

            if (FullPath == null)
            {
                return segment;
            }

            return FullPath + "-" + segment;
        }

        /// <summary>
        /// Checks run in this order: null throws ArgumentNullException, a blank or whitespace name
        /// throws, the delimiter throws with its own message, and finally each character is tested
        /// against ValidSegmentCharacters.
        /// </summary>
        public static void ValidateSegment(string segment)
        {
            if (segment == null)
            {
                throw new ArgumentNullException(nameof(segment));
            }

            if (string.IsNullOrWhiteSpace(segment))
            {
                throw new HumanErrorException("Systemnamn måste anges");
            }

            // The delimiter is tested before the character loop, so '-' gets this specific message
            // even though the loop would also reject it.
            if (segment.Contains(FieldPath.SegmentDelimiter))
            {
                throw new HumanErrorException($"Systemnamnet {segment} kan inte innehålla tecknet {FieldPath.SegmentDelimiter}");
            }

            foreach (var c in segment)
            {
                if (FieldPath.ValidSegmentCharacters.Contains(c) == false)
                {
                    throw new HumanErrorException($"Systemnamn {segment} får inte innehålla tecknet {c}");
                }
            }
        }

        /// <summary>
        /// Allowed segment characters are ASCII letters, digits and underscore. Anything else,
        /// including spaces and letters such as å, fails ValidateSegment.
        /// </summary>
        public static readonly char[] ValidSegmentCharacters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789_".ToCharArray();

        public static string NewId(Predicate<string> exists)
        {
            // Tries up to 16 random ids and returns the first one the predicate reports as free.
            // Each id is the first four hex characters of a new lower-case Guid, so there are only
            // 65,536 possible values. If all 16 attempts collide, InvalidOperationException is
            // thrown.
            for (var attempt = 0; attempt < 16; attempt++)
            {
                var id = Guid.NewGuid().ToString().ToLowerInvariant().Substring(0, 4);

                if (exists(id) == false)
                {
                    return id;
                }
            }

            throw new InvalidOperationException("Unable to generate an id");
        }

        public static string NewId<TValue>(IReadOnlyDictionary<string, TValue> existing)
        {
            // A null dictionary counts as empty. The key check scans every entry with Any instead
            // of doing a key lookup.
            return NewId(id => existing != null && existing.Any(f => f.Key == id));
        }

        public static string NewSequentialId(Predicate<string> exists)
        {
            // Tries '0', '1' and so on up to '9999' in order and returns the first free one, so
            // the lowest gap is reused. For example, with existing {'0','1','3'} the result is
            // '2'. If all 10000 ids are taken, InvalidOperationException is thrown.
            for (var attempt = 0; attempt < 10000; attempt++)
            {
                var id = attempt.ToString();

                if (exists(id) == false)
                {
                    return id;
                }
            }

            throw new InvalidOperationException("Unable to generate an id");
        }

        public static string NewSequentialId<TValue>(IReadOnlyDictionary<string, TValue> existing)
        {
            // Uses the same null-as-empty rule and linear key scan as the random variant.
            return NewSequentialId(id => existing != null && existing.Any(f => f.Key == id));
        }

        public string FullPath { get; }

        /// <summary>
        /// Empty array for the root path, never null.
        /// </summary>
        public string[] Segments { get; }

        public string ParentPath { get; }

        public string LastSegment { get; }

        /// <summary>
        /// Joins two path parts with '-' without validating them. A null a yields b alone, and a
        /// null b throws ArgumentNullException. For example, ('a','b') gives 'a-b' and (null,'b')
        /// gives 'b', while an empty a still adds the dash and gives '-b'.
        /// </summary>
        public static string CombineUnsafe(string a, string b)
        {
            return (a == null ? null : a + '-')
                   + (b ?? throw new ArgumentNullException(nameof(b)));
        }
    }
}
