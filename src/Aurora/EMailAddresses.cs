/*
 * Loads the addresses from the registry when constructed, then keeps the list and the registry in
 * step: an add writes the new index and the new count, and a clear deletes each index key and sets
 * the count to 0.
 */
using System;
using System.Collections.Generic;

namespace Aurora
{
    /// <summary>
    /// The recipients of one kind of mail, kept in the registry section the constructor names:
    /// "Count" and one value per address, keyed by its index.
    /// </summary>
    public class EMailAddresses
    {
        private string mySection;
        private List<string> myAddresses = new List<string>();

        public EMailAddresses(string section)
        {
            mySection = section;
            int count;
            // If Count is missing or does not parse, TryParse leaves count at 0 and no address is
            // read.
            int.TryParse(RenviLin.Registry.Registry.Read(mySection, "Count", "0"), out count);
            for (int i = 0; i < count; i++)
            {
                myAddresses.Add(RenviLin.Registry.Registry.Read(mySection, i.ToString(), ""));
            }
        }

        public int Count
        {
            get
            {
                return myAddresses.Count;
            }
        }

        public string this[int index]
        {
            get
            {
                return myAddresses[index];
            }
        }

        public void AddMail(string address)
        {
            // The new key is the old count, so with three stored the fourth goes under "3" and
            // Count becomes "4".
            RenviLin.Registry.Registry.Write(mySection, myAddresses.Count.ToString(), address);
            myAddresses.Add(address);
            RenviLin.Registry.Registry.Write(mySection, "Count", myAddresses.Count.ToString());
        }

        public void Clear()
        {
            // Runs before the list is cleared, since its bound is the count still held.
            for (int i = 0; i < myAddresses.Count; i++)
            {
                RenviLin.Registry.Registry.DeleteKey(mySection, i.ToString());
            }
            myAddresses.Clear();
            RenviLin.Registry.Registry.Write(mySection, "Count", "0");
        }
    }
}
