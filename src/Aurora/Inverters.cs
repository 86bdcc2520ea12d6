/*
 * Keeps an in-memory list of inverters, stores it in inverters.cfg in the startup folder, and
 * derives plant totals from it. Entries live in a fixed 254-slot array whose first Count slots are
 * valid; adding and removing keep that range packed and can rewrite the file at once. Some entries
 * are racks: UpdateRacks writes the combined readings of each rack's children onto the rack entry,
 * so the plant totals skip racks to avoid counting the same power twice. SortInverters moves racks
 * to the front and pulls central entries back toward their rack, and reading SystemOn also records
 * when the plant switches on or off.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Aurora
{
    public class Inverters
    {
        #region fields

        /// <summary>
        /// Fixed capacity of 254; only indices 0 to myCount - 1 hold valid entries, and removals
        /// shift later entries down so that range stays contiguous.
        /// </summary>
        private Inverter[] inverterList;
        private int myCount;
        /// <summary>
        /// The value SystemOn returned on its previous read; comparing against it is how a switch
        /// on or off is detected.
        /// </summary>
        private Boolean oldSystemOn;
        /// <summary>
        /// Set only by the SystemOn getter on an off-to-on or on-to-off change; DateTime.MinValue
        /// until the first such change is seen.
        /// </summary>
        private DateTime dateOn;
        private DateTime dateOff;

        #endregion fields

        #region constructors

        /// <summary>
        /// Loads the saved list from inverters.cfg; a read error leaves whatever inverters were
        /// parsed before it.
        /// </summary>
        public Inverters()
        {
            myCount = 0;
            inverterList = new Inverter[254];
            LoadInverters();
        }

        /// <summary>
        /// Pass false to start with an empty list without touching the configuration file.
        /// </summary>
        public Inverters(Boolean load)
        {
            myCount = 0;
            inverterList = new Inverter[254];
            if (load)
            {
                LoadInverters();
            }
        }

        #endregion constructors

        #region indexers

        public int Count
        {
            get
            {
                return myCount;
            }
        }

        /// <summary>
        /// Returns null for -1 so the result of FindInverter can be passed straight in, e.g.
        /// this[FindInverter(7)] is null when no inverter has address 7; other indices are checked
        /// only against the 254-slot array, not against Count.
        /// </summary>
        public Inverter this[int index]
        {
            get
            {
                if (index == -1)
                {
                    return null;
                }
                else
                {
                    return inverterList[index];
                }
            }
            set
            {
                inverterList[index] = value;
            }
        }

        #endregion indexers

        #region public methods

        /// <summary>
        /// Linear search of the valid entries; returns the first matching index, or -1, which the
        /// indexer and RemoveInverterIndex both treat as not found.
        /// </summary>
        public int FindInverter(byte address)
        {
            for (int i = 0; i < myCount; i++)
            {
                if (inverterList[i].Address == address)
                {
                    return i;
                }
            }
            return -1;
        }

        public void AddInverter(byte address)
        {
            AddInverter(address, true);
        }

        /// <summary>
        /// Appends at slot Count without checking for an existing address, so duplicates are kept
        /// and FindInverter returns the earlier one. Pass store false to make several changes
        /// before one SaveInverters call.
        /// </summary>
        public void AddInverter(byte address, Boolean store)
        {
            inverterList[myCount] = new Inverter(address);
            myCount++;
            if (store)
            {
                SaveInverters();
            }

        }

        public void RemoveInverter(byte address)
        {
            RemoveInverter(address, true);
        }

        /// <summary>
        /// Removes by shifting each later entry down one slot, keeping order; with index -1 nothing
        /// is removed, but the file is still rewritten when store is true.
        /// </summary>
        public void RemoveInverterIndex(int index, Boolean store)
        {
            if (index != -1)
            {
                // Example: with Count 4, removing index 1 copies slot 2 to 1 and slot 3 to 2, then
                // Count becomes 3.
                for (int i = index; i < myCount - 1; i++)
                {
                    inverterList[i] = inverterList[i + 1];
                }
                myCount--;
            }

            if (store)
            {
                SaveInverters();
            }
        }

        public void RemoveInverter(byte address, Boolean store)
        {
            int index = FindInverter(address);
            RemoveInverterIndex(index, store);

        }

        /// <summary>
        /// Sums Power over non-rack entries only, because UpdateRacks stores its children's total
        /// on each rack entry and including it would count that power twice.
        /// </summary>
        public double TotalPower
        {
            get
            {
                double sum = 0;
                for (int i = 0; i < myCount; i++)
                {
                    if (inverterList[i].IsRack == false)
                    {
                        sum += inverterList[i].Power;
                    }
                }

                return sum;
            }
        }

        public double TotalPowerKw
        {
            get
            {
                // Divides by 1000; e.g. a TotalPower of 4500 gives 4.5.
                return this.TotalPower / 1000;
            }
        }


        /// <summary>
        /// Sums Power of the non-rack entries whose Rack equals SN and divides by 1000; an unknown
        /// SN gives 0. Unlike UpdateRacks it ignores communication status.
        /// </summary>
        public double TotalRackPower(string SN)
        {
            
            double sum = 0;
            for (int i = 0; i < myCount; i++)
            {
                if ( (inverterList[i].IsRack == false) && (inverterList[i].Rack == SN))
                {
                    sum += inverterList[i].Power;
                }
            }
            return sum / 1000;
        }


        public double TotalInputPower
        {
            get
            {
                double sum = 0;
                for (int i = 0; i < myCount; i++)
                {
                    if (inverterList[i].IsRack == false)
                    {
                        sum += inverterList[i].PVPower;
                    }
                }

                return sum;
            }
        }

        public double DailyEnergy
        {
            get
            {
                double sum = 0;
                for (int i = 0; i < myCount; i++)
                {
                    if (inverterList[i].IsRack == false)
                    {
                        sum += inverterList[i].DailyEnergy;
                    }
                }
                return sum;
            }

        }

        /// <summary>
        /// Same sum as DailyEnergy, divided by 1000.
        /// </summary>
        public double DailyEnergyKw
        {
            get
            {
                double sum = 0;
                for (int i = 0; i < myCount; i++)
                {
                    if (inverterList[i].IsRack == false)
                    {
                        sum += inverterList[i].DailyEnergy;
                    }
                }
                return sum / 1000;
            }

        }

        /// <summary>
        /// Divided by 1000, unlike DailyEnergy, so the result is in thousands of the unit each
        /// inverter's TotalEnergy uses.
        /// </summary>
        public double TotalEnergy
        {
            get
            {
                double sum = 0;
                for (int i = 0; i < myCount; i++)
                {
                    if (inverterList[i].IsRack == false)
                    {
                        sum += inverterList[i].TotalEnergy;
                    }
                }
                return sum / 1000;
            }

        }

        /// <summary>
        /// Per-rack counterpart of TotalEnergy: same filter as TotalRackPower and the same division
        /// by 1000.
        /// </summary>
        public double TotalRackEnergy(string SN)
        {
            double sum = 0;
            for (int i = 0; i < myCount; i++)
            {
                if ((inverterList[i].IsRack == false) && (inverterList[i].Rack == SN))
                {
                    sum += inverterList[i].TotalEnergy;
                }
            }
            return sum / 1000;
        }

        public double PVPower
        {
            get
            {
                double sum = 0;
                for (int i = 0; i < myCount; i++)
                {
                    if (inverterList[i].IsRack == false)
                    {
                        sum += inverterList[i].PVPower;
                    }
                }
                return sum;
            }
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Streams the file with XmlTextReader, tracking the name of the last opened element in
        /// actualVar; each text node is then routed to the matching property of the most recently
        /// added inverter.
        /// </summary>
        private void LoadInverters()
        {
            String actualVar = "";
            XmlTextReader xml;

            try
            {
                xml = new XmlTextReader(Application.StartupPath + "//inverters.cfg");
            }
            catch
            {
                return;
            }
            // Any exception, from malformed XML or a failed Parse, ends the load while keeping the
            // entries already built; the finally block closes the reader either way.
            try
            {
                // reading the file...
                while (xml.Read())
                {
                    switch (xml.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.
                            // Stored before the attribute loop, because MoveToNextAttribute
                            // changes xml.Name to each attribute's name.
                            actualVar = xml.Name;
                            while (xml.MoveToNextAttribute()) // Read the attributes.
                            {
                                // Each Inverter element with an Address attribute appends a new
                                // entry; the child elements that follow fill that entry through
                                // myCount - 1.
                                if ((xml.Name == "Address") && (actualVar == "Inverter")) // read inverter address
                                {

                                    // Byte.Parse accepts 0 to 255; anything else throws and stops
                                    // the load.
                                    inverterList[myCount] = new Inverter(Byte.Parse(xml.Value));
                                    myCount++;
                                }
                            }
                            break;

                        case XmlNodeType.Text: //Display the text in each element.

                            // A text node seen before any Inverter element indexes slot -1, which
                            // throws and stops the load. Element names not listed here, such as
                            // Tank written by SaveInverters, are ignored.
                            switch (actualVar)  // Get current active element
                            {
                                #region inverter cases

                                case "Name":
                                    {
                                        inverterList[myCount - 1].Name = xml.Value.ToString();
                                        break;
                                    }

                                case "SN":
                                    {
                                        inverterList[myCount - 1].SN = xml.Value.ToString();
                                        break;
                                    }

                                case "Type":
                                    {
                                        inverterList[myCount - 1].Type = Byte.Parse(xml.Value.ToString());
                                        break;
                                    }

                                case "Model":
                                    {
                                        inverterList[myCount - 1].Model = xml.Value.ToString();
                                        break;
                                    }
                                case "ModelId":
                                    {
                                        inverterList[myCount - 1].ModelId = xml.Value.ToString();                                        
                                        break;
                                    }
                                case "Wind":
                                    {
                                        inverterList[myCount - 1].Wind = Boolean.Parse(xml.Value.ToString());
                                        break;
                                    }
                                case "Central":
                                    {
                                        // The file element Central maps to IsRack, and Master maps
                                        // to Rack.
                                        inverterList[myCount - 1].IsRack = Boolean.Parse(xml.Value.ToString());
                                        break;
                                    }
                                case "Master":
                                    {
                                        inverterList[myCount - 1].Rack = xml.Value.ToString();
                                        break;
                                    }

                                case "Description":
                                    {
                                        inverterList[myCount - 1].Description = xml.Value.ToString();
                                        break;
                                    }

                                case "MaxPower":
                                    {
                                        // TryParse leaves 0 when the text is not a number, so a
                                        // bad MaxPower does not end the load as the Parse-based
                                        // cases do.
                                        double mp = 0;
                                        Double.TryParse(xml.Value.ToString(), out mp);
                                        inverterList[myCount - 1].MaxPower = mp;
                                        break;
                                    }

                                case "AnTag1":
                                case "AnTag2":
                                case "AnTag3":
                                case "AnTag4":
                                    {
                                        // The last character of the element name picks the slot:
                                        // AnTag3 gives "3", minus one, index 2.
                                        int tagIdx = Int32.Parse(actualVar.Substring(actualVar.Length - 1, 1)) - 1;
                                        inverterList[myCount - 1].AnTags[tagIdx] = xml.Value.ToString();
                                        break;
                                    }
                                case "AnIrr1":
                                case "AnIrr2":
                                case "AnIrr3":
                                case "AnIrr4":
                                    {
                                        int irrIdx = Int32.Parse(actualVar.Substring(actualVar.Length - 1, 1)) - 1;
                                        inverterList[myCount - 1].AnIrr[irrIdx] = Boolean.Parse(xml.Value.ToString());                                        
                                        break;
                                    }


                                #endregion inverter cases

                            }
                            break;

                    }
                }

            }
            catch { }

            finally { xml.Close(); }

        }

        /// <summary>
        /// Overwrites inverters.cfg with the whole list rebuilt from memory; AddInverter and
        /// RemoveInverterIndex call it when store is true.
        /// </summary>
        public void SaveInverters()
        {
            XmlTextWriter xmlt;

            try
            {
                // A null encoding makes XmlTextWriter write UTF-8; if the file cannot be created,
                // the save is skipped with no error raised.
                xmlt = new XmlTextWriter(Application.StartupPath + "//inverters.cfg", null);
            }
            catch
            {
                return;
            }

            try
            {

                xmlt.Formatting = Formatting.Indented;
                xmlt.WriteComment("Aurora Communicator: list of configured inverters.");
                xmlt.WriteStartElement("Aurora");
                xmlt.WriteStartElement("Inverters", null);

                for (int i = 0; i < myCount; i++)
                {
                    xmlt.WriteStartElement("Inverter", null);
                    // Address is the only attribute, and it is what LoadInverters looks for to
                    // start a new entry; the element names below match its switch cases.
                    xmlt.WriteAttributeString("Address", inverterList[i].Address.ToString());

                    // Prefixing with an empty string turns a null value into an empty element;
                    // Rack and Description, which have ToString called on them, must be non-null
                    // or the catch below closes the writer with the document unfinished.
                    xmlt.WriteElementString("Name", "" + inverterList[i].Name);
                    xmlt.WriteElementString("SN", "" + inverterList[i].SN);
                    xmlt.WriteElementString("Type", "" + inverterList[i].Type.ToString());
                    xmlt.WriteElementString("Model", "" + inverterList[i].Model);
                    xmlt.WriteElementString("ModelId", "" + inverterList[i].ModelId);
                    xmlt.WriteElementString("Tank", "" + inverterList[i].MaximumEnergy.ToString());
                    xmlt.WriteElementString("Wind", "" + inverterList[i].Wind.ToString());
                    xmlt.WriteElementString("Central", "" + inverterList[i].IsRack.ToString());
                    xmlt.WriteElementString("Master", "" + inverterList[i].Rack.ToString());
                    xmlt.WriteElementString("Description", "" + inverterList[i].Description.ToString());
                    // Format "0" rounds to a whole number, e.g. 2999.6 becomes 3000, so the
                    // fraction is lost on a save and reload.
                    xmlt.WriteElementString("MaxPower", "" + inverterList[i].MaxPower.ToString("0"));
                    int idx;
                    // Writes one AnTag/AnIrr pair per AnTags slot, numbered from 1; AnIrr is
                    // indexed in step, so it needs at least as many entries as AnTags.
                    for (idx=0; idx < inverterList[i].AnTags.Length; idx++)
                    {
                        var n = idx + 1;
                        xmlt.WriteElementString("AnTag" + n.ToString(), "" + inverterList[i].AnTags[idx]);
                        xmlt.WriteElementString("AnIrr" + n.ToString(), "" + inverterList[i].AnIrr[idx]);
                    }
                    xmlt.WriteEndElement();
                }

                // Closes Inverters and then Aurora, in reverse of the order they were opened.
                xmlt.WriteEndElement();
                xmlt.WriteEndElement();

                xmlt.Flush();
                xmlt.Close();
            }
            catch
            {
                // A write error only closes the writer, so the file may hold a partial document
                // and the caller is not told.
                xmlt.Close();
            }
        }



        #endregion private methods

        #region public properties

        /// <summary>
        /// True as soon as any entry, rack or not, has Wind set.
        /// </summary>
        public Boolean Eolic
        {
            get
            {
                for (int i = 0; i < myCount; i++)
                {
                    if (inverterList[i].Wind)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// On means at least one non-rack inverter reports St_Okay, and an empty list is off.
        /// Reading has a side effect: a change from the previous read stamps dateOn or dateOff, so
        /// those dates are only as precise as the polling of this property.
        /// </summary>
        public Boolean SystemOn
        {
            get
            {
                Boolean value = false;
                if (myCount == 0)
                {
                    value = false;
                }
                else
                {
                    for (int i = 0; i < myCount; i++)
                    {
                        if ((inverterList[i].IsRack == false) && (inverterList[i].CommStatus == Inverter.CommStatuses.St_Okay))
                        {
                            value = true;
                            break;
                        }
                    }
                }

                // Example: reads returning false, false, true, false set dateOn at the third read
                // and dateOff at the fourth; the first false changes nothing because oldSystemOn
                // starts false.
                if (oldSystemOn != value)
                {
                    if (value)
                    {
                        dateOn = DateTime.Now;
                    }
                    else
                    {
                        dateOff = DateTime.Now;
                    }
                }
                oldSystemOn = value;
                return value;
            }
        }

        public DateTime DateSystemOn
        {
            get
            {
                return dateOn;
            }
        }

        public DateTime DateSystemOff
        {
            get
            {
                return dateOff;
            }
        }

        #endregion public properties


         #region sorting

        /// <summary>
        /// Runs two passes: the first brings racks to the front, and the second pulls central
        /// entries back toward their rack.
        /// </summary>
        public void SortInverters()
        {


            int i = 0;
            while (i < myCount)
            {
                // Each rack is bubbled backward past non-rack entries and stops at the previous
                // rack or slot 0, so racks gather at the front in their original order. Example:
                // A, R1, B, R2 becomes R1, A, B, R2 and then R1, R2, A, B.
                if (inverterList[i].IsRack == true)
                {
                    int indexPos = i;
                    while (indexPos > 0)
                    {
                        if (inverterList[indexPos - 1].IsRack)
                        {
                            break; // do not overpass rack
                        }
                        else
                        {
                            Inverter tmp = inverterList[indexPos];
                            inverterList[indexPos] = inverterList[indexPos - 1];
                            inverterList[indexPos - 1] = tmp;
                        }
                        indexPos--;
                    }
                }
                

                i++;
            }

            i = 0;
            while (i < myCount)
            {
                Boolean moved = false;
                if (inverterList[i].IsCentral)
                {
                    int inv = i;
                    // The slot just after the entry's rack; FindRack returning -1 gives 0, which
                    // the loop condition treats as no rack, leaving the entry in place.
                    int master = FindRack(inverterList[i].Rack) + 1;

                    while ((inv != master) && (master > 0))
                    {
                        // Stops when the slot before holds the rack whose SN matches the entry at
                        // slot i, or a central entry sharing the same Rack, so members of one rack
                        // stay together behind it instead of each jumping to the slot right after
                        // the rack.
                        if (inverterList[inv - 1].IsRack && (inverterList[inv - 1].SN == inverterList[i].SN) || inverterList[inv - 1].IsCentral && (inverterList[inv - 1].Rack == inverterList[inv].Rack))
                        {
                            break; // position already equal to the master SN
                        }
                        else
                        {
                            Inverter tmp = inverterList[inv];
                            inverterList[inv] = inverterList[inv - 1];
                            inverterList[inv - 1] = tmp;
                        }
                        inv--;
                        moved = true;
                    }

                }
                // After any move the scan restarts from slot 0, since swaps shift entries that
                // were already visited.
                if (moved == true) //move backward to sorthis position
                {
                    i = 0;
                }
                else
                {
                    i++;
                }
          
            }



        }

        /// <summary>
        /// Index form of FindMasterRack, used by the sort; -1 when no rack has that SN.
        /// </summary>
        private int FindRack(string SN)
        {
            for (int i = 0; i < myCount; i++)
            {
                if ((inverterList[i].SN == SN) && (inverterList[i].IsRack))
                {
                    return i;
                }
            }


            return -1;
        }

        public Inverter FindMasterRack(string SN)
        {
            for (int i = 0; i < myCount; i++)
            {
                if ((inverterList[i].SN == SN) && (inverterList[i].IsRack))
                {
                    return inverterList[i];
                }

            }

            return null;
        }

        /// <summary>
        /// Counts non-rack entries that name SN as their Rack, whatever their communication status.
        /// </summary>
        public int GetChilds(string SN)
        {
            int cnt = 0;

            for (int i = 0; i < myCount; i++)
            {
                if ((inverterList[i].Rack == SN) && (inverterList[i].IsRack == false))
                {
                    cnt++;
                }

            }

            return cnt;
        }


        private Boolean IsAlreadyUnderPosition(int index, int indexMaster)
        {
            for (int i = index - 1; i > indexMaster; i--)
            {
                if (FindRack(inverterList[i].Rack) != indexMaster)
                {
                    return false;
                }

            }

            return true;


        }

        #endregion sorting

        #region Rack

        /// <summary>
        /// For each rack, combines the readings of its non-rack children into the rack entry so it
        /// can be read like a single inverter.
        /// </summary>
        public void UpdateRacks()
        {

            for (int i = 0; i < myCount; i++)
            {
                if (inverterList[i].IsRack)
                {
                    Inverter.CommStatuses comProblem = Inverter.CommStatuses.St_Okay;
                    int childs = 0;
                    double power, dailyEnergy, totalEnergy, maxPower, current, voltage , frequency, inp1Voltage, inp1Current ;
                    power = dailyEnergy = totalEnergy = maxPower = current = voltage = frequency = inp1Voltage = inp1Current = 0;
                    Boolean hasProblems = false;


                    for (int j = 0; j < myCount; j++)
                    {
                        if ((inverterList[j].IsRack == false) && (inverterList[j].Rack == inverterList[i].SN) )
                        {
                            // A child in St_Wait or St_No_Comm ends the scan for this rack, but
                            // children already summed still count. Example: first child OK with
                            // Power 1000 and second St_No_Comm gives childs 1, Power 1000 and
                            // CommStatus St_No_Comm; if the first child is waiting, childs stays 0
                            // and the rack keeps its old values.
                            if (inverterList[j].CommStatus == Inverter.CommStatuses.St_Wait)
                            {
                                comProblem = Inverter.CommStatuses.St_Wait;
                                break;
                            }
                            else
                            {
                                if (inverterList[j].CommStatus == Inverter.CommStatuses.St_No_Comm)                                
                                {
                                    comProblem = Inverter.CommStatuses.St_No_Comm;
                                    break;
                                }
                                else // some problems (that's OK)
                                {                                    
                                    // Power, both energies, MaxDailyPower and both currents are
                                    // summed; voltage, frequency and input voltage are averaged
                                    // when written back.
                                    power += inverterList[j].Power;
                                    dailyEnergy += inverterList[j].DailyEnergy;
                                    totalEnergy += inverterList[j].TotalEnergy;
                                    maxPower += inverterList[j].MaxDailyPower;
                                    current += inverterList[j].Current;
                                    voltage += inverterList[j].Voltage;
                                    frequency += inverterList[j].Frequency;
                                    inp1Voltage += inverterList[j].Inp1Voltage;
                                    inp1Current += inverterList[j].Inp1Current;

                                    
                                    if (inverterList[j].HasProblems) hasProblems = true;
                                    childs++;
                                }
                                
                            }
                        }
                    }



                    // With no child summed, the rack is left unchanged, which also avoids dividing
                    // by zero.
                    if (childs > 0)
                    {

                        inverterList[i].CommStatus = comProblem;
                        inverterList[i].Power = power;
                        inverterList[i].DailyEnergy = dailyEnergy;
                        inverterList[i].TotalEnergy = totalEnergy;
                        inverterList[i].MaxDailyPower = maxPower;

                        inverterList[i].Current = current;
                        // Averaged over the summed children, e.g. voltages 230 and 232 give 231.
                        inverterList[i].Voltage = voltage / childs;
                        inverterList[i].Frequency = frequency / childs;
                        inverterList[i].Inp1Voltage = inp1Voltage / childs;
                        inverterList[i].Inp1Current = inp1Current;
                        inverterList[i].HasProblems = hasProblems;
                    }

                }

            }


        }


        /// <summary>
        /// Keeps central entries attached when a rack's SN changes by moving their Rack value from
        /// oldSN to newSN; the rack entry itself is not changed here.
        /// </summary>
        public void UpdateCentralRackSN(string oldSN, string newSN)
        {

            // Equal values would change nothing, so return early.
            if (oldSN == newSN)
            {
                return;
            }

            for (int i = 0; i < myCount; i++)
            {

                if ((inverterList[i].Rack == oldSN) && inverterList[i].IsCentral)
                {
                    inverterList[i].Rack = newSN;
                }

            }

        }






        #endregion Rack

    }
}
