/*
 * Internal set of an errand's field definitions keyed by segment, plus a views map. Find resolves
 * one segment to its field, and Export builds the public ErrandField from the fields that are not
 * removed.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandFieldProtected : IField, IFieldFind
    {
        public const string StorageType = "errand";

        public Dictionary<string, ErrandFieldFieldProtected> fields { get; set; }

        public Dictionary<string, ViewElementProtected> views { get; set; }

        /// <summary>
        /// Leaves fields as an empty dictionary so Find and Export work on a new instance; views
        /// stays null.
        /// </summary>
        public ErrandFieldProtected()
        {
            if (this.fields == null)
            {
                this.fields = new Dictionary<string, ErrandFieldFieldProtected>();
            }
        }

        string IField.dataType
        {
            get
            {
                return StorageType;
            }
        }

        /// <summary>
        /// Skips any field whose removed has a value: with a whose removed is null and b whose
        /// removed is set, only a is exported, mapped to its exported generic part.
        /// </summary>
        public ErrandField Export()
        {
            return new ErrandField
            {
                fields = (from i in this.fields
                          where
            !i.Value.removed.HasValue
                          select i).ToDictionary((i => i.Key), (i => i.Value.Export().generic)),
            };
        }

        /// <summary>
        /// Rejects null and empty segments; an unknown key returns null rather than throwing.
        /// </summary>
        public IField Find(string segment)
        {
            if (segment == null)
            {
                throw new ArgumentNullException("segment");
            }
            if (segment == "")
            {
                throw new ArgumentException("Argument segment is an empty string");
            }
            ErrandFieldFieldProtected item;
            this.fields.TryGetValue(segment, out item);
            return item;
        }
    }
}
