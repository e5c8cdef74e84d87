using System;
using System.Threading;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    /// <summary>
    /// Menu "Laser" of Maintenance: the scanner card settings and test marks that no sequence
    /// calls (Scanner.Set_Jump_Speed, Set_Mark_Speed, Set_Laser_Delay, Set_Scanner_Delay,
    /// Squire_Marking, Triangle_Marking), each from its own button through the equipment's
    /// scanner. All are refused while the equipment runs in Auto, when the ablation sequence owns
    /// the scanner.
    /// </summary>
    public partial class Form_Maintenance_Laser : Form
    {
        Form_Frame _Parent;

        public Form_Maintenance_Laser(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;
        }

        /// <summary>
        /// Logs the click with its values and returns false, with a message, in Auto.
        /// </summary>
        private bool Check_Start(object sender, string values)
        {
            Button btn = (Button)sender;
            _Parent.WriteButtonLog(string.Format("{0},{1},{2}", this.Name, btn.Name, values));

            if (_Parent._equip.equip_mode == En_Equipment_Mode.Auto)
            {
                MessageBox.Show("Equipment mode is Auto.");
                return false;
            }
            return true;
        }

        private void Show_Result(string name, bool result)
        {
            // The scanner returns false when it is not initialized or the card did not take the
            // value.
            lb_Result.Text = string.Format("{0} : {1}", name, result ? "OK" : "FAIL");
        }

        private void btn_Set_Jump_Speed_Click(object sender, EventArgs e)
        {
            double speed;
            if (!double.TryParse(tb_Jump_Speed.Text, out speed))
            {
                MessageBox.Show("Invalid jump speed.");
                return;
            }
            if (!Check_Start(sender, tb_Jump_Speed.Text))
                return;

            Show_Result("Jump Speed", _Parent._equip.scanner.Set_Jump_Speed(speed));
        }

        private void btn_Set_Mark_Speed_Click(object sender, EventArgs e)
        {
            double speed;
            if (!double.TryParse(tb_Mark_Speed.Text, out speed))
            {
                MessageBox.Show("Invalid mark speed.");
                return;
            }
            if (!Check_Start(sender, tb_Mark_Speed.Text))
                return;

            Show_Result("Mark Speed", _Parent._equip.scanner.Set_Mark_Speed(speed));
        }

        private void btn_Set_Laser_Delay_Click(object sender, EventArgs e)
        {
            short laser_on_delay;
            short laser_off_delay;
            if (!short.TryParse(tb_Laser_On_Delay.Text, out laser_on_delay) || !short.TryParse(tb_Laser_Off_Delay.Text, out laser_off_delay))
            {
                MessageBox.Show("Invalid laser delay.");
                return;
            }
            if (!Check_Start(sender, string.Format("{0},{1}", laser_on_delay, laser_off_delay)))
                return;

            // The scanner itself refuses an on delay outside -8000..8000 or an off delay outside
            // 2..8000.
            Show_Result("Laser Delay", _Parent._equip.scanner.Set_Laser_Delay(laser_on_delay, laser_off_delay));
        }

        private void btn_Set_Scanner_Delay_Click(object sender, EventArgs e)
        {
            ushort jump_delay;
            ushort mark_delay;
            ushort polygon_delay;
            if (!ushort.TryParse(tb_Jump_Delay.Text, out jump_delay) || !ushort.TryParse(tb_Mark_Delay.Text, out mark_delay)
                || !ushort.TryParse(tb_Polygon_Delay.Text, out polygon_delay))
            {
                MessageBox.Show("Invalid scanner delay.");
                return;
            }
            if (!Check_Start(sender, string.Format("{0},{1},{2}", jump_delay, mark_delay, polygon_delay)))
                return;

            Show_Result("Scanner Delay", _Parent._equip.scanner.Set_Scanner_Delay(jump_delay, mark_delay, polygon_delay));
        }

        private void btn_Square_Marking_Click(object sender, EventArgs e)
        {
            if (!Check_Start(sender, string.Empty))
                return;

            // The marking waits for the card without a time-out, so it runs off the UI thread.
            Thread marking = new Thread(_Parent._equip.scanner.Squire_Marking);
            marking.IsBackground = true;
            marking.Start();
            lb_Result.Text = "Square Marking : START";
        }

        private void btn_Triangle_Marking_Click(object sender, EventArgs e)
        {
            if (!Check_Start(sender, string.Empty))
                return;

            Thread marking = new Thread(_Parent._equip.scanner.Triangle_Marking);
            marking.IsBackground = true;
            marking.Start();
            lb_Result.Text = "Triangle Marking : START";
        }
    }
}
