/*
 * Keeps a parameter form's on-screen controls in step with two working objects, `mode` and
 * `setting`, and writes edited text back into `setting`. Update_Skip_Mode and Update_Setting read
 * the stored copies from `Parameter_System_Manager.Instance`. They colour each control by whether
 * the working value still equals the stored one. Text boxes hand their contents to SetSettingData
 * when they lose focus or when Return is pressed. SetSettingData parses the text, rounds it,
 * clamps or resets out-of-range input and stores it in `setting`. Update_Setting then copies the
 * normalised value back into the box once that box is no longer the active control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO
{
    public partial class Form_Parameter_System : Form
    {
        /// <summary>
        /// Paints each Use/Notuse button pair from the working `mode` and the stored mode. The
        /// button matching the working flag is filled: DodgerBlue when that flag equals the stored
        /// flag, Red when it differs, so red marks a pending change. The other button of the pair
        /// is White. For each pair, exactly one button is coloured.
        /// </summary>
        private void Update_Skip_Mode()
        {
            // Stored mode, fetched again on every call. It is only compared against, never
            // written, so edits stay in `mode` until something else saves them.
            Parameter_Mode _Temp = Parameter_System_Manager.Instance.Get_Mode();

            // Worked case: if mode.Agv_Skip is true and the stored Agv_Skip is false, Use is White
            // and Notuse is Red. If both are true, Use is White and Notuse is DodgerBlue. A true
            // `_Skip` flag always selects the Notuse button.
            btn_Agv_Use.BackColor       = mode.Agv_Skip ? Color.White       : (_Temp.Agv_Skip       == mode.Agv_Skip              ? Color.DodgerBlue : Color.Red);
            btn_Agv_Notuse.BackColor    = mode.Agv_Skip ? (_Temp.Agv_Skip       == mode.Agv_Skip ? Color.DodgerBlue : Color.Red)  : (Color.White);

            // The four ablation stage pairs follow the same rule, each reading only its own
            // `_Skip` flag from both objects.
            btn_Ablation_Stage_1_1_Use.BackColor    = mode.Ablation_Stage_1_1_Skip ? Color.White    : (_Temp.Ablation_Stage_1_1_Skip   == mode.Ablation_Stage_1_1_Skip ? Color.DodgerBlue : Color.Red);
            btn_Ablation_Stage_1_1_Notuse.BackColor = mode.Ablation_Stage_1_1_Skip ? (_Temp.Ablation_Stage_1_1_Skip == mode.Ablation_Stage_1_1_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Ablation_Stage_1_2_Use.BackColor    = mode.Ablation_Stage_1_2_Skip ? Color.White    : (_Temp.Ablation_Stage_1_2_Skip   == mode.Ablation_Stage_1_2_Skip ? Color.DodgerBlue : Color.Red);
            btn_Ablation_Stage_1_2_Notuse.BackColor = mode.Ablation_Stage_1_2_Skip ? (_Temp.Ablation_Stage_1_2_Skip == mode.Ablation_Stage_1_2_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Ablation_Stage_2_1_Use.BackColor    = mode.Ablation_Stage_2_1_Skip ? Color.White    : (_Temp.Ablation_Stage_2_1_Skip   == mode.Ablation_Stage_2_1_Skip ? Color.DodgerBlue : Color.Red);
            btn_Ablation_Stage_2_1_Notuse.BackColor = mode.Ablation_Stage_2_1_Skip ? (_Temp.Ablation_Stage_2_1_Skip == mode.Ablation_Stage_2_1_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Ablation_Stage_2_2_Use.BackColor    = mode.Ablation_Stage_2_2_Skip ? Color.White    : (_Temp.Ablation_Stage_2_2_Skip   == mode.Ablation_Stage_2_2_Skip ? Color.DodgerBlue : Color.Red);
            btn_Ablation_Stage_2_2_Notuse.BackColor = mode.Ablation_Stage_2_2_Skip ? (_Temp.Ablation_Stage_2_2_Skip == mode.Ablation_Stage_2_2_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            // Barcode, film judge, align, measurement, ablation, plasma and stacker pairs repeat
            // the pattern unchanged. Only the flag name differs, and a false flag selects the Use
            // button.
            btn_Ld_Bcr_Use.BackColor    = mode.LD_Bcr_Skip ? Color.White    : (_Temp.LD_Bcr_Skip    == mode.LD_Bcr_Skip ? Color.DodgerBlue : Color.Red);
            btn_Ld_Bcr_Notuse.BackColor = mode.LD_Bcr_Skip ? (_Temp.LD_Bcr_Skip == mode.LD_Bcr_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Cell_Id_Bcr_Use.BackColor    = mode.Cell_Id_Bcr_Skip ? Color.White    : (_Temp.Cell_Id_Bcr_Skip    == mode.Cell_Id_Bcr_Skip ? Color.DodgerBlue : Color.Red);
            btn_Cell_Id_Bcr_Notuse.BackColor = mode.Cell_Id_Bcr_Skip ? (_Temp.Cell_Id_Bcr_Skip == mode.Cell_Id_Bcr_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Uld_Bcr_Use.BackColor    = mode.Uld_Bcr_Skip ? Color.White    : (_Temp.Uld_Bcr_Skip    == mode.Uld_Bcr_Skip ? Color.DodgerBlue : Color.Red);
            btn_Uld_Bcr_Notuse.BackColor = mode.Uld_Bcr_Skip ? (_Temp.Uld_Bcr_Skip == mode.Uld_Bcr_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Film_Judge_Use.BackColor    = mode.Film_Judge_Skip ? Color.White    : (_Temp.Film_Judge_Skip    == mode.Film_Judge_Skip ? Color.DodgerBlue : Color.Red);
            btn_Film_Judge_Notuse.BackColor = mode.Film_Judge_Skip ? (_Temp.Film_Judge_Skip == mode.Film_Judge_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Pre_Align_Use.BackColor          = mode.Pre_Align_Skip   ? Color.White      : (_Temp.Pre_Align_Skip  == mode.Pre_Align_Skip ? Color.DodgerBlue : Color.Red);
            btn_Pre_Align_Notuse.BackColor       = mode.Pre_Align_Skip   ? (_Temp.Pre_Align_Skip == mode.Pre_Align_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Fine_Align_Use.BackColor         = mode.Fine_Align_Skip  ? Color.White      : (_Temp.Fine_Align_Skip == mode.Fine_Align_Skip ? Color.DodgerBlue : Color.Red);
            btn_Fine_Align_Notuse.BackColor      = mode.Fine_Align_Skip  ? (_Temp.Fine_Align_Skip == mode.Fine_Align_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Measurement_Use.BackColor         = mode.Measurement_Skip ? Color.White       : (_Temp.Measurement_Skip == mode.Measurement_Skip ? Color.DodgerBlue : Color.Red);
            btn_Measurement_Notuse.BackColor      = mode.Measurement_Skip ? (_Temp.Measurement_Skip == mode.Measurement_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Ablation_Use.BackColor           = mode.Ablation_Skip    ? Color.White        : (_Temp.Ablation_Skip   == mode.Ablation_Skip ? Color.DodgerBlue : Color.Red);
            btn_Ablation_Notuse.BackColor        = mode.Ablation_Skip    ? (_Temp.Ablation_Skip   == mode.Ablation_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_Plasma_Use.BackColor             = mode.Plasma_Skip      ? Color.White        : (_Temp.Plasma_Skip     == mode.Plasma_Skip ? Color.DodgerBlue : Color.Red);
            btn_Plasma_Notuse.BackColor          = mode.Plasma_Skip      ? (_Temp.Plasma_Skip     == mode.Plasma_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_LD_Stacker_Use.BackColor         = mode.LD_Stacker_Skip  ? Color.White        : (_Temp.LD_Stacker_Skip == mode.LD_Stacker_Skip ? Color.DodgerBlue : Color.Red);
            btn_LD_Stacker_Notuse.BackColor      = mode.LD_Stacker_Skip  ? (_Temp.LD_Stacker_Skip == mode.LD_Stacker_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            btn_ULD_Stacker_Use.BackColor        = mode.ULD_Stacker_Skip ? Color.White          : (_Temp.ULD_Stacker_Skip == mode.ULD_Stacker_Skip ? Color.DodgerBlue : Color.Red);
            btn_ULD_Stacker_Notuse.BackColor     = mode.ULD_Stacker_Skip ? (_Temp.ULD_Stacker_Skip == mode.ULD_Stacker_Skip ? Color.DodgerBlue : Color.Red) : Color.White;

            // This pair is driven by Film_Judge_Mode rather than a skip flag. True selects
            // btn_Film_Judge_Pre_Align and false selects btn_Film_Judge_Tray, with the same
            // blue/red meaning.
            btn_Film_Judge_Tray.BackColor        = mode.Film_Judge_Mode  ? Color.White        : (_Temp.Film_Judge_Mode == mode.Film_Judge_Mode ? Color.DodgerBlue : Color.Red);
            btn_Film_Judge_Pre_Align.BackColor   = mode.Film_Judge_Mode  ? (_Temp.Film_Judge_Mode == mode.Film_Judge_Mode ? Color.DodgerBlue : Color.Red) : Color.White;

            // Last pair. Any new mode flag needs both of its lines added here to be shown, since
            // nothing else in this method loops over flags.
            btn_Auto_Power_Use.BackColor         = mode.Auto_Power_Skip  ? Color.White          : (_Temp.Auto_Power_Skip == mode.Auto_Power_Skip ? Color.DodgerBlue : Color.Red);
            btn_Auto_Power_Notuse.BackColor      = mode.Auto_Power_Skip  ? (_Temp.Auto_Power_Skip == mode.Auto_Power_Skip ? Color.DodgerBlue : Color.Red) : Color.White;
        }

        /// <summary>
        /// Refreshes every setting text box from the working `setting`, then colours each box White
        /// or Red by comparing it with the stored setting. Text goes first and colour second, but
        /// the colour step reads the objects, not the box text.
        /// </summary>
        private void Update_Setting()
        {
            // Nothing is painted at all while `setting` is unset. The boxes keep whatever text and
            // colour they already had.
            if (setting == null)
                return;

            // Stored settings, used only as the reference for the colour comparison below.
            Parameter_Setting _Temp = Parameter_System_Manager.Instance.Get_Setting();

            // Skips the box the user is currently editing (the form's ActiveControl, matched by
            // name). Rewriting it here would overwrite half-typed text and move the caret on every
            // refresh. Every block below uses the same guard with its own box name, so a renamed
            // control must be renamed in this string too.
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Film_Judge_Speed")
            {
                this.tb_Film_Judge_Speed.Text = setting.Film_Judge_Speed.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Pre_Align_Speed")
            {
                this.tb_Pre_Align_Speed.Text = setting.Pre_Align_Speed.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Fine_Align_Speed")
            {
                this.tb_Fine_Align_Speed.Text = setting.Fine_Align_Speed.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Measurement_Speed")
            {
                this.tb_Measurement_Speed.Text = setting.Measurement_Speed.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Ablation_Speed")
            {
                this.tb_Ablation_Speed.Text = setting.Ablation_Speed.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Plasma_Speed")
            {
                this.tb_Plasma_Speed.Text = setting.Plasma_Speed.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Conveyor_Speed")
            {
                this.tb_Conveyor_Speed.Text = setting.Conveyor_Speed.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Vision_Retry_Count")
            {
                this.tb_Vision_Retry_Count.Text = setting.Vision_Retry_Count.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Bcr_Retry_Count")
            {
                this.tb_Bcr_Retry_Count.Text = setting.Bcr_Retry_Count.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Clamp_Retry_Count")
            {
                this.tb_Clamp_Retry_Count.Text = setting.Clamp_Retry_Count.ToString();
            }

            // The box names here do not always match the property names (`tb_Vacuum_Time_Out`
            // shows Vacuum_Timeout). The string in each guard must match the control name, not the
            // property.
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Vacuum_Time_Out")
            {
                this.tb_Vacuum_Time_Out.Text = setting.Vacuum_Timeout.ToString();
            }

            // tb_Inposition_Range displays the Inposition_Offset property. SetSettingData writes
            // into the same property from the same box name.
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Inposition_Range")
            {
                this.tb_Inposition_Range.Text = setting.Inposition_Offset.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Cylinder_Time_Out")
            {
                this.tb_Cylinder_Time_Out.Text = setting.Cylinder_Timeout.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Vision_Time_Out")
            {
                this.tb_Vision_Time_Out.Text = setting.Vision_Timeout.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Conveyor_Time_Out")
            {
                this.tb_Conveyor_Time_Out.Text = setting.Conveyor_Timeout.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Vision_Move_Delay")
            {
                this.tb_Vision_Move_Delay.Text = setting.Vision_Move_Delay.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Vision_Connect_Time")
            {
                this.tb_Vision_Connect_Time.Text = setting.Vision_Connect_Time.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Dust_Collector")
            {
                this.tb_Dust_Collector.Text = setting.Dust_Collector.ToString();
            }

            // The remaining pitch and range boxes are written without blank lines but behave the
            // same, using the same focus guard.
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Fine_Align_Mark_Offset_Range")
            {
                this.tb_Fine_Align_Mark_Offset_Range.Text = setting.Fine_Align_Mark_Offset_Range.ToString();
            }
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Tray_Alarm_Range")
            {
                this.tb_Tray_Alarm_Range.Text = setting.Tray_Alarm_Range.ToString();
            }
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Tray_Move_Pitch")
            {
                this.tb_Tray_Move_Pitch.Text = setting.Tray_Move_Pitch.ToString();
            }
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_LD_In_Tray_Move_Last_Pitch")
            {
                this.tb_LD_In_Tray_Move_Last_Pitch.Text = setting.LD_In_Tray_Move_Last_Pitch.ToString();
            }
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_LD_Empty_Tray_Move_Last_Pitch")
            {
                this.tb_LD_Empty_Tray_Move_Last_Pitch.Text = setting.LD_Empty_Tray_Move_Last_Pitch.ToString();
            }
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_ULD_Ok_Tray_Move_Last_Pitch")
            {
                this.tb_ULD_Ok_Tray_Move_Last_Pitch.Text = setting.ULD_Ok_Tray_Move_Last_Pitch.ToString();
            }
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_ULD_Ng_Tray_Move_Last_Pitch")
            {
                this.tb_ULD_Ng_Tray_Move_Last_Pitch.Text = setting.ULD_Ng_Tray_Move_Last_Pitch.ToString();
            }


            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_ULD_Empty_Tray_Move_Last_Pitch")
            {
                this.tb_ULD_Empty_Tray_Move_Last_Pitch.Text = setting.ULD_Empty_Tray_Move_Last_Pitch.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Stage_1_1_Power_Offset")
            {
                this.tb_Stage_1_1_Power_Offset.Text = setting.Stage_1_1_Power_Offset.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Stage_1_2_Power_Offset")
            {
                this.tb_Stage_1_2_Power_Offset.Text = setting.Stage_1_2_Power_Offset.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Stage_2_1_Power_Offset")
            {
                this.tb_Stage_2_1_Power_Offset.Text = setting.Stage_2_1_Power_Offset.ToString();
            }

            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Stage_2_2_Power_Offset")
            {
                this.tb_Stage_2_2_Power_Offset.Text = setting.Stage_2_2_Power_Offset.ToString();
            }

            // Handler pitch box. SetSettingData replaces values outside 100–400 with 100, so the
            // box shows 100 after an out-of-range entry once it loses focus.
            if(this.ActiveControl == null || this.ActiveControl.Name != "tb_Handler_Pitch")
            {
                this.tb_Handler_Pitch.Text = setting.Handler_Pitch.ToString();
            }

            // Last refreshed box; Cleaning_Count is an integer, so it shows no decimals.
            if (this.ActiveControl == null || this.ActiveControl.Name != "tb_Cleaning_Count")
            {
                this.tb_Cleaning_Count.Text = setting.Cleaning_Count.ToString();
            }



            // Colours use exact == equality on the property values, so 1.0 and 1.0004 count as
            // different and show Red. The focused box is coloured too, but its colour changes only
            // after SetSettingData commits its text into `setting`, not while typing.
            this.tb_Film_Judge_Speed.BackColor          = setting.Film_Judge_Speed          == _Temp.Film_Judge_Speed           ? Color.White : Color.Red;
            this.tb_Pre_Align_Speed.BackColor           = setting.Pre_Align_Speed           == _Temp.Pre_Align_Speed            ? Color.White : Color.Red;
            this.tb_Fine_Align_Speed.BackColor          = setting.Fine_Align_Speed          == _Temp.Fine_Align_Speed           ? Color.White : Color.Red;
            this.tb_Measurement_Speed.BackColor         = setting.Measurement_Speed         == _Temp.Measurement_Speed          ? Color.White : Color.Red;
            this.tb_Ablation_Speed.BackColor            = setting.Ablation_Speed            == _Temp.Ablation_Speed             ? Color.White : Color.Red;
            this.tb_Plasma_Speed.BackColor              = setting.Plasma_Speed              == _Temp.Plasma_Speed               ? Color.White : Color.Red;
            this.tb_Conveyor_Speed.BackColor            = setting.Conveyor_Speed            == _Temp.Conveyor_Speed             ? Color.White : Color.Red;
            this.tb_Vision_Retry_Count.BackColor        = setting.Vision_Retry_Count        == _Temp.Vision_Retry_Count         ? Color.White : Color.Red;
            this.tb_Bcr_Retry_Count.BackColor           = setting.Bcr_Retry_Count           == _Temp.Bcr_Retry_Count            ? Color.White : Color.Red;
            this.tb_Clamp_Retry_Count.BackColor         = setting.Clamp_Retry_Count         == _Temp.Clamp_Retry_Count          ? Color.White : Color.Red;
            this.tb_Inposition_Range.BackColor          = setting.Inposition_Offset         == _Temp.Inposition_Offset          ? Color.White : Color.Red;
            this.tb_Vacuum_Time_Out.BackColor           = setting.Vacuum_Timeout            == _Temp.Vacuum_Timeout             ? Color.White : Color.Red;
            this.tb_Cylinder_Time_Out.BackColor         = setting.Cylinder_Timeout          == _Temp.Cylinder_Timeout           ? Color.White : Color.Red;
            this.tb_Vision_Time_Out.BackColor           = setting.Vision_Timeout            == _Temp.Vision_Timeout             ? Color.White : Color.Red;
            this.tb_Conveyor_Time_Out.BackColor         = setting.Conveyor_Timeout          == _Temp.Conveyor_Timeout           ? Color.White : Color.Red;
            this.tb_Vision_Move_Delay.BackColor         = setting.Vision_Move_Delay         == _Temp.Vision_Move_Delay          ? Color.White : Color.Red;
            this.tb_Vision_Connect_Time.BackColor       = setting.Vision_Connect_Time       == _Temp.Vision_Connect_Time        ? Color.White : Color.Red;
            this.tb_Dust_Collector.BackColor            = setting.Dust_Collector            == _Temp.Dust_Collector             ? Color.White : Color.Red;
            this.tb_Fine_Align_Mark_Offset_Range.BackColor = setting.Fine_Align_Mark_Offset_Range == _Temp.Fine_Align_Mark_Offset_Range ? Color.White : Color.Red;
            this.tb_Tray_Alarm_Range.BackColor          = setting.Tray_Alarm_Range          == _Temp.Tray_Alarm_Range            ? Color.White : Color.Red;
            this.tb_Tray_Move_Pitch.BackColor           = setting.Tray_Move_Pitch           == _Temp.Tray_Move_Pitch             ? Color.White : Color.Red;
            this.tb_LD_In_Tray_Move_Last_Pitch.BackColor     = setting.LD_In_Tray_Move_Last_Pitch == _Temp.LD_In_Tray_Move_Last_Pitch   ? Color.White : Color.Red;
            this.tb_LD_Empty_Tray_Move_Last_Pitch.BackColor  = setting.LD_Empty_Tray_Move_Last_Pitch == _Temp.LD_Empty_Tray_Move_Last_Pitch ? Color.White : Color.Red;
            this.tb_ULD_Ok_Tray_Move_Last_Pitch.BackColor    = setting.ULD_Ok_Tray_Move_Last_Pitch == _Temp.ULD_Ok_Tray_Move_Last_Pitch   ? Color.White : Color.Red;
            this.tb_ULD_Ng_Tray_Move_Last_Pitch.BackColor    = setting.ULD_Ng_Tray_Move_Last_Pitch == _Temp.ULD_Ng_Tray_Move_Last_Pitch   ? Color.White : Color.Red;
            this.tb_ULD_Empty_Tray_Move_Last_Pitch.BackColor = setting.ULD_Empty_Tray_Move_Last_Pitch == _Temp.ULD_Empty_Tray_Move_Last_Pitch ? Color.White : Color.Red;

            // The four power offsets compare the same way; the range check in SetSettingData does
            // not affect colour, only the stored value.
            this.tb_Stage_1_1_Power_Offset.BackColor     = setting.Stage_1_1_Power_Offset     == _Temp.Stage_1_1_Power_Offset       ? Color.White : Color.Red;
            this.tb_Stage_1_2_Power_Offset.BackColor     = setting.Stage_1_2_Power_Offset     == _Temp.Stage_1_2_Power_Offset       ? Color.White : Color.Red;
            this.tb_Stage_2_1_Power_Offset.BackColor     = setting.Stage_2_1_Power_Offset     == _Temp.Stage_2_1_Power_Offset       ? Color.White : Color.Red;
            this.tb_Stage_2_2_Power_Offset.BackColor     = setting.Stage_2_2_Power_Offset     == _Temp.Stage_2_2_Power_Offset       ? Color.White : Color.Red;

            this.tb_Handler_Pitch.BackColor              = setting.Handler_Pitch              == _Temp.Handler_Pitch                ? Color.White : Color.Red;
            // No Red box is ever turned back White by code here except by `setting` and the stored
            // setting becoming equal.
            this.tb_Cleaning_Count.BackColor             = setting.Cleaning_Count             == _Temp.Cleaning_Count               ? Color.White : Color.Red;
        }

        /// <summary>
        /// Commits the film judge speed box when focus leaves it, through the same path as every
        /// other setting box.
        /// </summary>
        private void tb_Film_Judge_Speed_Leave(object sender, EventArgs e)
        {
            SetSettingData(sender);
        }

        /// <summary>
        /// Has no body, so pressing keys in this box commits nothing by itself. Only its Leave
        /// handler writes the value.
        /// </summary>
        private void tb_Film_Judge_Speed_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Shared Leave handler: focus leaving any wired box commits that box's text through
        /// SetSettingData.
        /// </summary>
        private void SettingData_Leave(object sender, EventArgs e)
        {
            SetSettingData(sender);
        }

        /// <summary>
        /// Shared KeyDown handler that lets Return commit a value without leaving the box.
        /// </summary>
        private void SettingData_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Return matches; Shift+Return or
            // Ctrl+Return do not commit.
            if (e.KeyData == Keys.Return)
            {
                SetSettingData(sender);
            }
        }

        /// <summary>
        /// Parses the sending text box's text and stores it in the matching `setting` property. The
        /// box is chosen by control name. Doubles are rounded to three decimals through a string
        /// round trip, and some fields are then clamped or reset. Text that does not parse becomes
        /// 0 before any range rule, so an empty box stores 0 or that field's floor value.
        /// </summary>
        private void SetSettingData(Object sender)
        {
            // The cast throws if the sender is not a TextBox, so only text boxes may be wired to
            // these handlers.
            TextBox Temp = (TextBox)sender;
            // Both locals start at 0. TryParse also sets its out value to 0 when parsing fails.
            double  value_double = 0;
            int value_int = 0;

            // Control names select the target property. An unmatched name reaches the default
            // branch and changes nothing.
            switch (Temp.Name)
            {
                case "tb_Film_Judge_Speed":

                    // The result of TryParse is ignored, so "abc" or an empty box stores 0.
                    double.TryParse(Temp.Text, out value_double);
                    // Rounds to three decimals by formatting and reparsing in the current culture.
                    // For example, "1.23456" becomes "1.235" and then 1.235. The formatting rounds
                    // to nearest, so 2.0004 stores 2.
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Film_Judge_Speed = value_double;
                    break;

                case "tb_Pre_Align_Speed":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Pre_Align_Speed = value_double;
                    break;

                case "tb_Fine_Align_Speed":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Fine_Align_Speed = value_double;
                    break;

                case "tb_Measurement_Speed":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Measurement_Speed = value_double;
                    break;

                case "tb_Ablation_Speed":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Ablation_Speed = value_double;
                    break;

                case "tb_Plasma_Speed":
                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Plasma_Speed = value_double;
                    break;


                case "tb_Conveyor_Speed":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Conveyor_Speed = value_double;
                    break;

                // Retry counts use int.TryParse, so "3.5" fails and stores 0. Negative counts are
                // stored as entered; no clamp applies here.
                case "tb_Vision_Retry_Count":

                    int.TryParse(Temp.Text, out value_int);
                    setting.Vision_Retry_Count = value_int;
                    break;

                case "tb_Bcr_Retry_Count":

                    int.TryParse(Temp.Text, out value_int);
                    setting.Bcr_Retry_Count = value_int;
                    break;

                case "tb_Clamp_Retry_Count":

                    int.TryParse(Temp.Text, out value_int);
                    setting.Clamp_Retry_Count = value_int;
                    break;

                case "tb_Vacuum_Time_Out":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Vacuum_Timeout = value_double;
                    break;

                case "tb_Cylinder_Time_Out":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Cylinder_Timeout = value_double;
                    break;

                case "tb_Vision_Time_Out":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Vision_Timeout = value_double;
                    break;

                case "tb_Conveyor_Time_Out":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Conveyor_Timeout = value_double;
                    break;

                case "tb_Vision_Move_Delay":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Vision_Move_Delay = value_double;
                    break;

                // The sign is dropped before rounding, so "-0.0456" is stored as 0.046. No upper
                // bound is applied.
                case "tb_Inposition_Range":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(Math.Abs(value_double).ToString("F3"));
                    setting.Inposition_Offset = value_double;
                    break;

                case "tb_Vision_Connect_Time":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Vision_Connect_Time = value_double;
                    break;

                case "tb_Dust_Collector":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Dust_Collector = value_double;
                    break;

                case "tb_Fine_Align_Mark_Offset_Range":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    setting.Fine_Align_Mark_Offset_Range = value_double;
                    break;

                // Values below 1, including unparsable text that became 0, are raised to 1. For
                // example, 0.5 stores 1 and 1.5 stores 1.5.
                case "tb_Tray_Alarm_Range":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < 1)
                    {
                        setting.Tray_Alarm_Range = 1;
                    }
                    else
                    {
                        setting.Tray_Alarm_Range = value_double;
                    }
                    break;

                // The floor check runs after rounding. 0.0004 rounds to 0 and is raised to 0.01,
                // while 0.0096 rounds to 0.01 and is kept as 0.01.
                case "tb_Tray_Move_Pitch":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < 0.01)
                    {
                        setting.Tray_Move_Pitch = 0.01;
                    }
                    else
                    {
                        setting.Tray_Move_Pitch = value_double;
                    }
                    break;

                // Negative last pitches are raised to 0. Zero and any positive value are kept;
                // this rule is repeated for the other four last-pitch boxes.
                case "tb_LD_In_Tray_Move_Last_Pitch":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < 0)
                    {
                        setting.LD_In_Tray_Move_Last_Pitch = 0;
                    }
                    else
                    {
                        setting.LD_In_Tray_Move_Last_Pitch = value_double;
                    }
                    break;

                case "tb_LD_Empty_Tray_Move_Last_Pitch":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < 0)
                    {
                        setting.LD_Empty_Tray_Move_Last_Pitch = 0;
                    }
                    else
                    {
                        setting.LD_Empty_Tray_Move_Last_Pitch = value_double;
                    }
                    break;

                case "tb_ULD_Ok_Tray_Move_Last_Pitch":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < 0)
                    {
                        setting.ULD_Ok_Tray_Move_Last_Pitch = 0;
                    }
                    else
                    {
                        setting.ULD_Ok_Tray_Move_Last_Pitch = value_double;
                    }
                    break;

                case "tb_ULD_Ng_Tray_Move_Last_Pitch":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < 0)
                    {
                        setting.ULD_Ng_Tray_Move_Last_Pitch = 0;
                    }
                    else
                    {
                        setting.ULD_Ng_Tray_Move_Last_Pitch = value_double;
                    }
                    break;

                // The last of the five last-pitch cases, with the same floor of 0.
                case "tb_ULD_Empty_Tray_Move_Last_Pitch":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < 0)
                    {
                        setting.ULD_Empty_Tray_Move_Last_Pitch = 0;
                    }
                    else
                    {
                        setting.ULD_Empty_Tray_Move_Last_Pitch = value_double;
                    }
                    break;

                // Power offsets must lie in −10 to 20 inclusive. Anything outside is reset to 0,
                // not to the nearest bound, so 25 stores 0, while -10 and 20 are kept.
                case "tb_Stage_1_1_Power_Offset":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < -10 || value_double > 20)
                    {
                        setting.Stage_1_1_Power_Offset = 0;
                    }
                    else
                    {
                        setting.Stage_1_1_Power_Offset = value_double;
                    }
                    break;

                // Same −10 to 20 rule as stage 1_1; an out-of-range entry silently becomes 0.
                case "tb_Stage_1_2_Power_Offset":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < -10 || value_double > 20)
                    {
                        setting.Stage_1_2_Power_Offset = 0;
                    }
                    else
                    {
                        setting.Stage_1_2_Power_Offset = value_double;
                    }
                    break;


                // Same rule again for stage 2_1.
                case "tb_Stage_2_1_Power_Offset":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < -10 || value_double > 20)
                    {
                        setting.Stage_2_1_Power_Offset = 0;
                    }
                    else
                    {
                        setting.Stage_2_1_Power_Offset = value_double;
                    }
                    break;

                // Same rule again for stage 2_2.
                case "tb_Stage_2_2_Power_Offset":

                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < -10 || value_double > 20)
                    {
                        setting.Stage_2_2_Power_Offset = 0;
                    }
                    else
                    {
                        setting.Stage_2_2_Power_Offset = value_double;
                    }
                    break;

                // Handler pitch must lie in 100 to 400 inclusive. Anything outside, including
                // unparsable text, becomes 100. For example, 450 stores 100, not 400.
                case "tb_Handler_Pitch":
                    double.TryParse(Temp.Text, out value_double);
                    value_double = double.Parse(value_double.ToString("F3"));
                    if (value_double < 100 || value_double > 400)
                    {
                        setting.Handler_Pitch = 100;
                    }
                    else
                    {
                        setting.Handler_Pitch = value_double;
                    }
                    break;

                // Integer count with a floor of 0, so -3 stores 0. Unparsable or decimal text also
                // stores 0.
                case "tb_Cleaning_Count":

                    int.TryParse(Temp.Text, out value_int);
                    if (value_int < 0)
                    {
                        value_int = 0;
                    }
                    setting.Cleaning_Count = value_int;
                    break;
                // Boxes wired to these handlers but not listed above fall through here and leave
                // `setting` unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Standard form disposal. When called with disposing true, it releases the designer's
        /// `components` container (if any) before the base Form cleanup. The finalizer path (false)
        /// touches only the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
    }
}
