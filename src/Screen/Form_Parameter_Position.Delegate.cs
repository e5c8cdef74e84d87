using System;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using Navigation;
using TALVIZO.Screen;
using DIT.Notice;

namespace TALVIZO.Screen
{
    public partial class Form_Parameter_Position : Form
    {
        // UI 업데이트를 위한 Delegate 정의
        private delegate void UI_Update_Delegate();
    }
}
