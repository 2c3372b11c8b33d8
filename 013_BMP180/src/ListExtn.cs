/*
 * Copies each string of a list, in order, into a new WinForms AutoCompleteStringCollection, and
 * throws on a null list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BMP180
{
    public static class ListExtn
    {
        public static AutoCompleteStringCollection ToAutoCompleteStringCollection(this List<string> list)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }
            // An empty list gives an empty collection.
            var collection = new AutoCompleteStringCollection();
            foreach (string item in list)
            {
                collection.Add(item);
            }
            return collection;
        }
    }
}
