using System;
using System.Windows.Forms;
using System.Timers;

using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

using UInt16 = System.UInt16;
using UInt32 = System.UInt32;

namespace Aurora
{
	/// <summary>
	/// Summary description for frmEdit.
	/// </summary>
    public partial class frmEdit : System.Windows.Forms.Form
    {

        /// <summary>
        /// Represents the method that will handle event.
        /// </summary>
        private delegate void DelegateUpdateValues();
    }
}
