/*
 * Draws a live schematic of the machine in a WPF control. Each Set_*_Position method scales a raw
 * axis value by its own factor and writes it into one margin side of the matching element. The
 * Set_* state methods recolour shapes with brushes created once in the constructor: doors, auto
 * mode, tray presence, picker vacuum/alarm, laser and plasma. Door_MouseDown is the one input
 * path: it reads a door's output bit from the parent's shared memory and toggles it through the
 * parent's IO manager, but refuses to open a door in auto mode outside teach mode. Every setter
 * assigns to UI elements directly, so callers on other threads check Get_Dispatcher_Access and
 * marshal onto the control's dispatcher first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

#region
using DIT.SharedMemory;
#endregion

namespace TALVIZO.WPFControl
{
    /// <summary>
    /// Main_UserControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Main_UserControl : UserControl
    {
        //System Parameter
        private Form_Frame _Parent;
        /// <summary>
        /// Two colours are reused for different meanings: door_open_color and alarmColor are both
        /// red, and door_close_color and vacuum_on are both lime. vacuum_off is transparent, so an
        /// "off" or "empty" shape shows whatever lies behind it.
        /// </summary>
        private SolidColorBrush door_open_color, door_close_color, exist, vacuum_on, vacuum_off, alarmColor;

        /// <summary>
        /// _Parent must be a live Form_Frame because Door_MouseDown reads its sm and _equip
        /// members. Each brush instance is shared by every shape that uses it, so changing a
        /// brush's Color later would recolour all of those shapes at once.
        /// </summary>
        public Main_UserControl(Form_Frame _Parent)
        {
            InitializeComponent();
            this._Parent = _Parent;
            door_open_color = new SolidColorBrush(Colors.Red);
            door_close_color = new SolidColorBrush(Colors.Lime);
            alarmColor = new SolidColorBrush(Colors.Red);
            exist = new SolidColorBrush(Colors.LightGreen);
            vacuum_on = new SolidColorBrush(Colors.Lime);
            vacuum_off = new SolidColorBrush(Colors.Transparent);
        }

        /// <summary>
        /// Returns true only when the calling thread owns this control's dispatcher. WPF elements
        /// may be touched only from that thread, so a false result means the caller must use
        /// Dispatcher.Invoke or BeginInvoke before calling any setter here.
        /// </summary>
        public bool Get_Dispatcher_Access()
        {
            return this.Dispatcher.CheckAccess();
        }

        public void Set_LD_Tray_X_Position(double position)
        {
            // Each axis has its own scale factor from machine units to drawing units. Example:
            // 1000 × 0.22 = 220, written as the top margin, so a larger position gives a larger
            // top offset.
            position = position * 0.22;
            LD_Tray_TR_X.Margin = new Thickness(0, position, 0, 0);
        }

        public void Set_LD_Handler_1_X_Position(double position)
        {
            position = position * 0.42;
            // The scaled value is negated, so the top margin shrinks as the position grows (100 →
            // −42). Both handler shapes get the same margin so they move as one piece.
            LD_Handler_1_X.Margin = new Thickness(0, -position, 0, 0);
            LD_Handler_1_X_1.Margin = new Thickness(0, -position, 0, 0);
        }

        public void Set_LD_Handler_1_Y_Position(double position)
        {
            position = position * 0.46;
            // A negative left margin is used here (100 → −46), so this axis moves opposite in sign
            // to axes that use a positive left margin.
            LD_Handler_1_Y.Margin = new Thickness(-position, 0, 0, 0);
        }


        public void Set_LD_Handler_2_X_Position(double position)
        {
            // Same scheme as handler 1 X but with factor 0.37: 100 → top margin −37 on both
            // shapes.
            position = position * 0.37;
            LD_Handler_2_X.Margin = new Thickness(0, -position, 0, 0);
            LD_Handler_2_X_1.Margin = new Thickness(0, -position, 0, 0);
        }

        public void Set_LD_Handler_2_Y_Position(double position)
        {
            // Unlike handler 1 Y, this axis uses a positive left margin: 100 × 0.2 = 20.
            position = position * 0.2;
            LD_Handler_2_Y.Margin = new Thickness(position, 0, 0, 0);
        }

        public void Set_Ablation_Stage_1_Y_Position(double position)
        {
            // Both ablation stages share factor 0.5 and a negative left margin: 100 → −50.
            position = position * 0.5;
            Stage_Y_1.Margin = new Thickness(-position, 0, 0, 0);
        }

        public void Set_Ablation_Stage_2_Y_Position(double position)
        {
            position = position * 0.5;
            Stage_Y_2.Margin = new Thickness(-position, 0, 0, 0);
        }

        public void Set_Fine_Align_Position(double position)
        {
            // Only the bottom margin changes here (100 × 0.18 = 18), leaving the other three sides
            // at zero.
            position = position * 0.18;
            Fine_Align.Margin = new Thickness(0, 0, 0, position);
        }

        public void Set_Ablation_Position(double position)
        {
            // Bottom margin as well, factor 0.25: 100 → 25.
            position = position * 0.25;
            Ablation.Margin = new Thickness(0, 0, 0, position);
        }

        public void Set_Plasma_Position(double position)
        {
            // Same factor and side as the ablation head, but written to the Plasma_X element.
            position = position * 0.25;
            Plasma_X.Margin = new Thickness(0, 0, 0, position);
        }

        public void Set_ULD_Handler_2_X_Position(double position)
        {
            // Factor matches LD handler 2 X (0.37), written as a negative top margin to both
            // shapes.
            position = position * 0.37;
            ULD_Handler_2_X.Margin = new Thickness(0, -position, 0, 0);
            ULD_Handler_2_X_1.Margin = new Thickness(0, -position, 0, 0);
        }

        public void Set_ULD_Handler_2_Y_Position(double position)
        {
            // Negative left margin with factor 0.425: 100 → −42.5.
            position = position * 0.425;
            ULD_Handler_2_Y.Margin = new Thickness(-position, 0, 0, 0);
        }

        public void Set_ULD_Handler_1_X_Position(double position)
        {
            // Factor 0.44, negated top margin applied to both shapes of the pair.
            position = position * 0.44;
            ULD_Handler_1_X.Margin = new Thickness(0, -position, 0, 0);
            ULD_Handler_1_X_1.Margin = new Thickness(0, -position, 0, 0);
        }

        public void Set_ULD_Handler_1_Y_Position(double position)
        {
            position = position * 0.263;
            // Positive left margin (100 → 26.3), applied identically to both ULD handler 1 Y
            // shapes.
            ULD_Handler_1_Y.Margin = new Thickness(position, 0, 0, 0);
            ULD_Handler_1_Y_1.Margin = new Thickness(position, 0, 0, 0);
        }

        public void Set_ULD_Tray_X_Position(double position)
        {
            // Positive top margin like the LD tray, with factor 0.225 instead of 0.22: 1000 → 225.
            position = position * 0.225;
            ULD_Tray_TR_X.Margin = new Thickness(0, position, 0, 0);
        }

        public void Set_Door_1_Open(bool open)
        {
            // Open shows red and closed shows lime. The other door setters below follow the same
            // rule, each for its own shape.
            Door_1.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_2_Open(bool open)
        {
            Door_2.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_3_Open(bool open)
        {
            Door_3.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_4_Open(bool open)
        {
            Door_4.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_5_Open(bool open)
        {
            Door_5.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_6_Open(bool open)
        {
            Door_6.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_7_Open(bool open)
        {
            Door_7.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_8_Open(bool open)
        {
            Door_8.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_9_Open(bool open)
        {
            Door_9.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_Door_10_Open(bool open)
        {
            Door_10.Fill = open ? door_open_color : door_close_color;
        }
        public void Set_GPS_Door_Open(bool open)
        {
            GPS_Door.Fill = open ? door_open_color : door_close_color;
        }

        public void Set_UPS_Door_Open(bool open)
        {
            UPS_Door.Fill = open ? door_open_color : door_close_color;
        }

        public void Set_Auto_Mode(bool auto)
        {
            // Reuses the door brushes with the test inverted: auto true gives lime and auto false
            // gives red.
            Auto_Mode.Fill = auto ? door_close_color : door_open_color;
        }

        /// <summary>
        /// Ignores any sender that is not a Rectangle, and any rectangle whose Name is not Door_1
        /// through Door_10. A click toggles that door's safety output rather than setting a fixed
        /// value.
        /// </summary>
        private void Door_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Rectangle s = sender as Rectangle;
            if (s == null) return;
            switch (s.Name)
            {
                case "Door_1":
                    // The output bit is read from shared memory. False means the door is not
                    // currently commanded open, so this click is a request to open it and the mode
                    // check applies. When the bit is already true, the click closes the door in
                    // any mode.
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_1))
                    {
                        // Opening is blocked only when Auto_Mode is on and Teach_Mode is off. In
                        // that case an interlock message is queued, and break leaves the switch
                        // before any output is written.
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 1 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    // Writes the inverse of the bit as it is read again at this moment. Example:
                    // bit true → Set_Output(false), closing the door; bit false, with opening
                    // allowed → Set_Output(true).
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_1, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_1));
                    break;
                // Each remaining case repeats the Door_1 logic with its own bit and output. The
                // Output_Memory_Address read and the OutputData write must name the same door
                // number, or a click would toggle one door based on another door's state.
                case "Door_2":
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_2))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 2 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_2, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_2));
                    break;
                case "Door_3":
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_3))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 3 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_3, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_3));
                    break;
                case "Door_4":
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_4))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 4 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_4, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_4));
                    break;
                case "Door_5":
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_5))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 5 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_5, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_5));
                    break;
                case "Door_6":
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_6))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 6 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_6, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_6));
                    break;
                case "Door_7":
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_7))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 7 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_7, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_7));
                    break;
                case "Door_8":
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_8))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 8 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_8, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_8));
                    break;
                case "Door_9":
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_9))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 9 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_9, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_9));
                    break;
                case "Door_10":
                    // The last case follows the same pattern. A door added to the drawing needs
                    // its own case here, or clicks on its rectangle are silently ignored.
                    if (!_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_10))
                    {
                        if (_Parent._equip.Auto_Mode && !_Parent._equip.Teach_Mode)
                        {
                            Interlock_Manager.Add_Interlock_Msg("Door 10 can't open.", "You can't open door in Auto mode.");
                            break;
                        }
                    }
                    _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_10, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Door_Open_10));
                    break;
            }
        }

        public void Set_LD_Tray_In_Tray_Empty(bool empty)
        {
            // Empty shows transparent, and a present tray shows light green. The other tray
            // setters below use the same mapping.
            LD_Tray_In_Tray.Fill = empty ? vacuum_off : exist;
        }
        public void Set_LD_Tray_Empty_Tray_Empty(bool empty)
        {
            LD_Tray_Empty_Tray.Fill = empty ? vacuum_off : exist;
        }
        public void Set_ULD_Tray_Empty_Tray_Empty(bool empty)
        {
            ULD_Tray_Empty_Tray.Fill = empty ? vacuum_off : exist;
        }
        public void Set_ULD_Tray_Ng_Tray_Empty(bool empty)
        {
            ULD_Tray_Ng_Tray.Fill = empty ? vacuum_off : exist;
        }
        public void Set_ULD_Tray_Ok_Tray_Empty(bool empty)
        {
            ULD_Tray_Ok_Tray.Fill = empty ? vacuum_off : exist;
        }

        public void Set_LD_Tray_TR_Vacuum(bool picker, bool alarm = false)
        {
            // Alarm takes priority: alarm true shows red whatever the picker state. Otherwise
            // picker true shows lime and false shows transparent. alarm defaults to false, so
            // callers without alarm data get only the on/off colours.
            LD_Tray_TR.Fill = alarm ? alarmColor : picker ? vacuum_on : vacuum_off;
        }

        public void Set_LD_Handler_1_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            // The two pickers are coloured independently: alarm_1 affects only the first shape and
            // alarm_2 only the second. For example, (true, false, false, true) gives lime then
            // red.
            LD_Handler_1_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            LD_Handler_1_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_Pre_Align_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            // Same per-picker rule as the LD handler 1 pair, applied to the two pre-align shapes.
            Pre_Align_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            Pre_Align_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_LD_Reverse_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            LD_Reverse_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            LD_Reverse_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_LD_Handler_2_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            LD_Handler_2_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            LD_Handler_2_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_Ablation_Stage_1_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            // Same per-picker rule for stage 1. Stage 2 below is identical apart from its shapes.
            Ablation_Stage_1_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            Ablation_Stage_1_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_Ablation_Stage_2_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            Ablation_Stage_2_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            Ablation_Stage_2_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_AOI_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            // The AOI pair follows the same alarm-then-vacuum priority.
            AOI_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            AOI_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_ULD_Reverse_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            ULD_Reverse_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            ULD_Reverse_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_ULD_Handler_2_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            ULD_Handler_2_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            ULD_Handler_2_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_ULD_Handler_1_Vacuum(bool picker_1, bool picker_2, bool alarm_1 = false, bool alarm_2 = false)
        {
            ULD_Handler_1_1.Fill = alarm_1 ? alarmColor : picker_1 ? vacuum_on : vacuum_off;
            ULD_Handler_1_2.Fill = alarm_2 ? alarmColor : picker_2 ? vacuum_on : vacuum_off;
        }

        public void Set_ULD_Tray_TR_Vacuum(bool picker, bool alarm = false)
        {
            // Single-picker form matching the LD tray transfer: alarm first, then vacuum state.
            ULD_Tray_TR.Fill = alarm ? alarmColor : picker ? vacuum_on : vacuum_off;
        }

        public void Set_Laser_On(bool onoff)
        {
            // Reuses the vacuum brushes as plain on/off colours: on shows lime and off shows
            // transparent. Set_Plasma_On below does the same for the plasma shape.
            Laser.Fill = onoff ? vacuum_on : vacuum_off;
        }
        public void Set_Plasma_On(bool onoff)
        {
            Plasma.Fill = onoff ? vacuum_on : vacuum_off;
        }
    }
}
