/*
 * Wraps an array of dependency types so it can be used in foreach.
 */
namespace Talranor.Files
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    [Serializable]
    public class FileDependencyTypeInfoCollection : IEnumerable
    {

        private FileDependencyTypeInfo[] list;

        #region ***** Constructors ***************************
        public FileDependencyTypeInfoCollection() { }

        public FileDependencyTypeInfoCollection(FileDependencyTypeInfo[] list)
        {
            // The array reference is kept as given, not copied, so later changes to it show up in
            // enumeration.
            this.list = list;

        }
        #endregion
        public IEnumerator GetEnumerator()
        {
            return this.list.GetEnumerator();
        }
    }
}
