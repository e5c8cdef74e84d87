using log4net;
using SocketCommunication.Communication;
using System.Windows.Forms;
using SocketCommunication.PLC;
using DIT.SharedMemory;
using PriteTo;

namespace TALVIZO
{
    public partial class Form_Parameter_System : Form
    {
        /// <summary>
        /// Parameterless delegate type, needed to marshal UI refresh calls via Invoke.
        /// </summary>
        private delegate void UI_Update_Delegate();
    }
}
