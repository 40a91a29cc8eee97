/*
 * Describes a data store as metadata: a definition owns an array of types, each type owns a field
 * collection, and each field holds column facts such as key flags, length, precision, nullability
 * and display text. The base classes hold no data until a subclass supplies it: the definition
 * loads its types the first time Types is read, each type is filled by a protected Bind call, and
 * each collection receives its fields through RegisterFields. Every accessor hands back the stored
 * objects and arrays themselves rather than copies, so callers share one instance of the metadata.
 */
using System;
using Talranor.Text;

namespace Talranor.Data {
    /// <summary>
    /// Holds the field list of one type; a subclass calls RegisterFields, normally from its
    /// constructor, after passing the owning type to the base constructor.
    /// </summary>
    public abstract class DataStoreFieldCollection {
        private DataStoreType type;
        private DataStoreField[] fields;

        public DataStoreFieldCollection(DataStoreType type) {
            this.type = type;
        }

        /// <summary>
        /// Replaces any earlier list; the params array is stored as given.
        /// </summary>
        protected void RegisterFields(params DataStoreField[] fields) {
            this.fields = fields;
        }

        /// <summary>
        /// Returns the registered array itself, or null if RegisterFields has not run yet, so
        /// changes to its elements are seen by every caller.
        /// </summary>
        public DataStoreField[] ToArray() {
            return fields;
        }
    }

    /// <summary>
    /// Immutable from outside: every property has a protected setter and gets its value in the
    /// constructor.
    /// </summary>
    public class DataStoreField {
        private RegularExpressionType? regexType;

        /// <summary>
        /// Index is the field's position within its type, and the length, precision and scale
        /// values are stored exactly as passed.
        /// </summary>
        public DataStoreField(DataStoreType definedBy, int index, Type valueType, String name,
            Boolean isComputed, Boolean isIdentityColumn, Boolean isPrimaryKey, Boolean isForeignKey, String foreignKeyConstraintName, Int32 charMaxLength, Int32 precision, Int32 scale, Boolean isNullable,
            String displayName, String description, Int64? structureId, String regEx) {

            this.DefinedBy = definedBy;
            this.Index = index;
            this.ValueType = valueType;

            this.FieldName = name;
            this.IsComputed = isComputed;
            this.IsIdentityColumn = isIdentityColumn;

            this.IsPrimaryKey = isPrimaryKey;
            this.IsForeignKey = isForeignKey;
            this.ForeignKeyConstraintName = foreignKeyConstraintName;

            this.CharMaxLength = charMaxLength;
            this.Precision = precision;
            this.Scale = scale;
            this.IsNullable = isNullable;

            this.DisplayName = displayName;
            this.Description = description;
            this.StructureId = structureId;
            this.RegEx = regEx;
        }

        public DataStoreType DefinedBy { get; protected set; }
        public Int32 Index { get; protected set; }
        public Type ValueType { get; protected set; }
        public String FieldName { get; protected set; }
        public String DisplayName { get; protected set; }
        public String Description { get; protected set; }
        public String RegEx { get; protected set; }

        /// <summary>
        /// Maps the RegEx name to an enum member on first read and caches it; with a null RegEx the
        /// result is null and nothing is parsed.
        /// </summary>
        public RegularExpressionType? RegExType {
            get {
                if (RegEx == null) {
                    return null;
                }

                // Enum.Parse matches case-sensitively and throws ArgumentException when RegEx is
                // not the name or numeric value of a RegularExpressionType member, so a bad value
                // only fails when this property is first read.
                if (!this.regexType.HasValue) {
                    this.regexType = (RegularExpressionType)Enum.Parse(typeof(RegularExpressionType), RegEx);
                }

                return this.regexType;
            }
        }

        public Boolean IsComputed { get; protected set; }
        public Boolean IsIdentityColumn { get; protected set; }

        public Boolean IsPrimaryKey { get; protected set; }
        public Boolean IsForeignKey { get; protected set; }
        public String ForeignKeyConstraintName { get; protected set; }

        public Int32 CharMaxLength { get; protected set; }
        public Int64? StructureId { get; protected set; }
        public Int32 Precision { get; protected set; }
        public Int32 Scale { get; protected set; }

        public Boolean IsNullable { get; protected set; }
    }

    /// <summary>
    /// Carries a type's name, text and fields; every property stays null until a subclass calls
    /// Bind.
    /// </summary>
    public abstract class DataStoreType {
        
        private DataStoreDefinition dataStore;
        private DataStoreFieldCollection fields;

        private String name;
        private String description;
        private String displayName;

        private Int64? structureId;

        /// <summary>
        /// Sets all six values at once; a second call overwrites them.
        /// </summary>
        protected void Bind(DataStoreDefinition dataStore, Int64? structureId, String name, DataStoreFieldCollection fields, String displayName, String description) {
            this.dataStore = dataStore;
            this.structureId = structureId;
            this.name = name;
            this.fields = fields;
            this.displayName = displayName;
            this.description = description;
        }

        public DataStoreDefinition DataStore {
            get { return dataStore; }
        }

        public DataStoreFieldCollection Fields {
            get { return fields; }
        }

        public Int64? StructureId {
            get { return structureId; }
        }

        public String TypeName {
            get { return name; }
        }

        public String Description {
            get { return description; }
        }

        public String DisplayName {
            get { return displayName; }
        }
    }

    /// <summary>
    /// Subclasses supply the types lazily through LoadTypes, so building a definition costs nothing
    /// until Types is read.
    /// </summary>
    public abstract class DataStoreDefinition {
        private DataStoreType[] types;

        /// <summary>
        /// Must call RegisterTypes with a non-null array, otherwise types stays null and every
        /// later read of Types runs LoadTypes again.
        /// </summary>
        protected abstract void LoadTypes();

        protected DataStoreDefinition(String name) {
            Name = name;
        }

        /// <summary>
        /// The first read triggers LoadTypes; later reads return the same array.
        /// </summary>
        public DataStoreType[] Types {
            get {
                EnsureTypesLoaded();
                return types;
            }
        }

        /// <summary>
        /// Loading counts as done once types is non-null; a registered empty array also counts, so
        /// LoadTypes is not called again.
        /// </summary>
        protected void EnsureTypesLoaded() {
            if (types == null) {
                LoadTypes();
            }
        }

        protected void RegisterTypes(DataStoreType[] types) {
            this.types = types;
        }

        public String Name { get; private set; }
    }
}
