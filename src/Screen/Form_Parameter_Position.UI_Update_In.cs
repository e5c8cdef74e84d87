/*
 * Refreshes a panel of status labels on Form_Parameter_Position from input bits held in the parent
 * form's shared-memory object. UI_Update_In runs 160 read-then-paint pairs in a fixed sequence. In
 * each pair, Get_Bit fills one reused bool through its out parameter, and the next statement sets
 * the matching label's BackColor to Lime when that bool is true and to Green when it is false. The
 * only state involved is the form's labels and _Parent.sm. Nothing is cached between calls, so
 * every call repaints every label from the bits as they read at that moment. Because the method
 * writes Control properties, it has to run on the thread that created the form's labels.
 */
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Forms;

using Timer = System.Windows.Forms.Timer;
using DIT.SharedMemory;

namespace TALVIZO.Screen
{
    public partial class Form_Parameter_Position : Form
    {
        /// <summary>
        /// Takes no input, returns nothing, and has no effect other than the label colours. The
        /// pairs run strictly one after another, with no try/catch. If a Get_Bit call throws
        /// partway through, the labels above it already show new colours, and the labels below it
        /// keep the colours from the previous call. If _Parent or _Parent.sm is null, the first
        /// statement throws before any label changes.
        /// </summary>
        private void UI_Update_In()
        {
            // One bool serves all 160 reads. Each Get_Bit overwrites it through out, so a label's
            // colour comes from the read directly above it. Moving a BackColor line away from its
            // Get_Bit, or inserting another read between them, would paint that label with the
            // wrong bit.
            bool bValue = false;

            // Every pair has the same shape: read, then paint. For example, when
            // LD_Tray_Transfer_Vaccum_On_Check reads true, bValue becomes true and
            // lb_LD_Tray_TR_Vacuum_On turns Color.Lime. When it reads false, the label turns
            // Color.Green. Both branches assign a colour, so neither value leaves a label's
            // previous colour in place.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Transfer_Vaccum_On_Check, out bValue);
            // The test bValue == true is the same as testing bValue alone. The conditional chooses
            // the bright Lime for a set bit and the darker Green for a clear bit, so an off sensor
            // still shows as a coloured box rather than the default background.
            lb_LD_Tray_TR_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The tray transfer uses three bits: a vacuum check, an up sensor and a down sensor.
            // Each is painted on its own label, with no combined state derived from them.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Transfer_Up_Sensor, out bValue);
            lb_LD_Tray_TR_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Transfer_Down_Sensor, out bValue);
            lb_LD_Tray_TR_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The vacuum label of a handler reads an LD_Cell_Handler_* address, while its up and
            // down labels read LD_Handler_Picker_* addresses. Searching the address names by one
            // prefix alone finds only part of each handler's signals, whereas the label names
            // share lb_LD_Handler_1_1_.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_1_1_Vaccum_On_Check, out bValue);
            lb_LD_Handler_1_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Up and down are separate bits painted independently. If both read true, both labels
            // turn Lime; if both read false, both show Green. Nothing in this method requires
            // exactly one of them to be set.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Handler_Picker_1_1_Up_Sensor, out bValue);
            lb_LD_Handler_1_1_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Handler_Picker_1_1_Down_Sensor, out bValue);
            lb_LD_Handler_1_1_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Handler 1_2 repeats the vacuum, up and down trio of handler 1_1, using its own
            // addresses and labels.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_1_2_Vaccum_On_Check, out bValue);
            lb_LD_Handler_1_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Handler_Picker_1_2_Up_Sensor, out bValue);
            lb_LD_Handler_1_2_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Handler_Picker_1_2_Down_Sensor, out bValue);
            lb_LD_Handler_1_2_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // From here to the next blank line, addresses named LD_Tray_Out_* drive labels named
            // lb_LD_Tray_Empty_*, so the address and label names differ in this block. When
            // renaming or adding a sensor, keep both sides in step. The block covers stackers 1–4,
            // clamps 1–2, and Align_Top, Align_X and Align_Y groups 1–2, with two bits each: 24
            // reads in all.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Stacker_1_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Stacker_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Fwd and Bwd of a stacker come from two distinct addresses. The panel can therefore
            // show both lit, one lit, or neither, depending on what the two bits hold at read
            // time.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Stacker_1_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Stacker_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Stacker_2_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Stacker_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Stacker_2_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Stacker_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Stackers 3 and 4 follow the same Fwd-then-Bwd ordering as 1 and 2, so each stacker
            // number maps to two adjacent pairs.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Stacker_3_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Stacker_3_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Stacker_3_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Stacker_3_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Stacker_4_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Stacker_4_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Stacker_4_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Stacker_4_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Clamp and Unclamp are read as independent bits. The label names spell UnClamp with a
            // capital C, while the address names use Unclamp, which matters when matching them by
            // text.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Clamp_1_Clamp_Sensor, out bValue);
            lb_LD_Tray_Empty_Clamp_1_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Clamp_1_Unclamp_Sensor, out bValue);
            lb_LD_Tray_Empty_Clamp_1_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Clamp_2_Clamp_Sensor, out bValue);
            lb_LD_Tray_Empty_Clamp_2_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Clamp_2_Unclamp_Sensor, out bValue);
            lb_LD_Tray_Empty_Clamp_2_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The three align groups, Top, X and Y, each have members 1 and 2 with a Fwd and a Bwd
            // bit. That gives twelve pairs for LD_Tray_Out, written in Top, X, Y order.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_Top_1_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_Top_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_Top_1_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_Top_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_Top_2_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_Top_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_Top_2_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_Top_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The Align_X pairs keep the member-then-direction order used by Align_Top: 1 Fwd, 1
            // Bwd, 2 Fwd, 2 Bwd.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_X_1_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_X_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_X_1_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_X_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_X_2_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_X_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_X_2_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_X_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The Align_Y pairs end the LD_Tray_Out block. The blank line after them separates it
            // from the LD_Tray_In block, which repeats the same layout.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_Y_1_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_Y_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_Y_1_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_Y_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_Y_2_Fwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_Y_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Align_Y_2_Bwd_Sensor, out bValue);
            lb_LD_Tray_Empty_Align_Y_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;

            // The LD_Tray_In block mirrors the LD_Tray_Out block one for one: the same 24 sensors
            // in the same order. Here the address and label share the LD_Tray_In prefix, so each
            // label name matches its address name apart from the lb_ prefix and the _Sensor
            // suffix.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Stacker_1_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Stacker_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Stacker_1_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Stacker_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Stacker_2_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Stacker_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Stacker_2_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Stacker_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Stacker_3_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Stacker_3_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Stacker_3_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Stacker_3_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Stacker_4_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Stacker_4_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Stacker_4_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Stacker_4_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Clamp and Unclamp for LD_Tray_In are again two independent bits, with the same
            // UnClamp label spelling as the out block.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Clamp_1_Clamp_Sensor, out bValue);
            lb_LD_Tray_In_Clamp_1_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Clamp_1_Unclamp_Sensor, out bValue);
            lb_LD_Tray_In_Clamp_1_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Clamp_2_Clamp_Sensor, out bValue);
            lb_LD_Tray_In_Clamp_2_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Clamp_2_Unclamp_Sensor, out bValue);
            lb_LD_Tray_In_Clamp_2_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The LD_Tray_In align groups follow the Top, X, Y order of the out block, so a change
            // to one block's align layout usually needs the same change in the other.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_Top_1_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_Top_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_Top_1_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_Top_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_Top_2_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_Top_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_Top_2_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_Top_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_X_1_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_X_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_X_1_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_X_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_X_2_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_X_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_X_2_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_X_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // These are the last two LD_Tray_In align pairs. After them, the method moves on to
            // the second set of LD handlers.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_Y_1_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_Y_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_Y_1_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_Y_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_Y_2_Fwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_Y_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Align_Y_2_Bwd_Sensor, out bValue);
            lb_LD_Tray_In_Align_Y_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;

            // Handler 2_2 is read before 2_1, the reverse of the 1_1 then 1_2 order above. Each
            // pair writes only its own label, so the order of the pairs changes only when each bit
            // is sampled, not which colour lands on which label.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_2_2_Vaccum_On_Check, out bValue);
            lb_LD_Handler_2_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Handler_Picker_2_2_Up_Sensor, out bValue);
            lb_LD_Handler_2_2_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Handler_Picker_2_2_Down_Sensor, out bValue);
            lb_LD_Handler_2_2_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Handler 2_1 uses the same split naming as the other handlers: LD_Cell_Handler_2_1
            // for vacuum, LD_Handler_Picker_2_1 for up and down.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_2_1_Vaccum_On_Check, out bValue);
            lb_LD_Handler_2_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Handler_Picker_2_1_Up_Sensor, out bValue);
            lb_LD_Handler_2_1_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Handler_Picker_2_1_Down_Sensor, out bValue);
            lb_LD_Handler_2_1_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Pre_Align_Stage 1 and 2 each report only a vacuum bit on this panel, with no up or
            // down sensor pairs.
            _Parent.sm.Get_Bit(Input_Memory_Address.Pre_Align_Stage_1_Vaccum_On_Check, out bValue);
            lb_Pre_Align_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.Pre_Align_Stage_2_Vaccum_On_Check, out bValue);
            lb_Pre_Align_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Reverse_2 is read before Reverse_1 here, while the ULD section reads Reverse_1
            // first. Either order gives the same colours, because the pairs share nothing except
            // the reused bValue, which is overwritten before each use.
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Cell_Reverse_2_Vaccum_On_Check, out bValue);
            lb_LD_Reverse_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.LD_Cell_Reverse_1_Vaccum_On_Check, out bValue);
            lb_LD_Reverse_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;

            // There are eight Ablation_Stage bits: groups 1–4 with two vacuum checks each,
            // numbered _1 and _2 in both the address and the label. No other sensor type is read
            // for these stages.
            _Parent.sm.Get_Bit(Input_Memory_Address.Ablation_Stage_1_1_Vaccum_On_Check, out bValue);
            lb_Ablation_Stage_1_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.Ablation_Stage_1_2_Vaccum_On_Check, out bValue);
            lb_Ablation_Stage_1_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.Ablation_Stage_2_1_Vaccum_On_Check, out bValue);
            lb_Ablation_Stage_2_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.Ablation_Stage_2_2_Vaccum_On_Check, out bValue);
            lb_Ablation_Stage_2_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Groups 3 and 4 continue the _1 then _2 pattern. The blank line below ends the
            // ablation reads.
            _Parent.sm.Get_Bit(Input_Memory_Address.Ablation_Stage_3_1_Vaccum_On_Check, out bValue);
            lb_Ablation_Stage_3_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.Ablation_Stage_3_2_Vaccum_On_Check, out bValue);
            lb_Ablation_Stage_3_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.Ablation_Stage_4_1_Vaccum_On_Check, out bValue);
            lb_Ablation_Stage_4_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.Ablation_Stage_4_2_Vaccum_On_Check, out bValue);
            lb_Ablation_Stage_4_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;

            // The ULD section begins with handler 2_1 and then 2_2, the opposite order from the LD
            // section's handler 2 group. It keeps the same rule that vacuum comes from a
            // ULD_Cell_Handler_* address and up or down from a ULD_Handler_Picker_* address.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_2_1_Vaccum_On_Check, out bValue);
            lb_ULD_Handler_2_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Handler_Picker_2_1_Up_Sensor, out bValue);
            lb_ULD_Handler_2_1_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Handler_Picker_2_1_Down_Sensor, out bValue);
            lb_ULD_Handler_2_1_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Handler 2_2 completes the second ULD handler set with its own vacuum, up and down
            // trio.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_2_2_Vaccum_On_Check, out bValue);
            lb_ULD_Handler_2_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Handler_Picker_2_2_Up_Sensor, out bValue);
            lb_ULD_Handler_2_2_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Handler_Picker_2_2_Down_Sensor, out bValue);
            lb_ULD_Handler_2_2_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // AOI_Stage 1 and 2 supply only vacuum bits, painted on lb_AOI_Stage_1_Vacuum_On and
            // lb_AOI_Stage_2_Vacuum_On.
            _Parent.sm.Get_Bit(Input_Memory_Address.AOI_Stage_1_Vaccum_On_Check, out bValue);
            lb_AOI_Stage_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.AOI_Stage_2_Vaccum_On_Check, out bValue);
            lb_AOI_Stage_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            // ULD reverse vacuum bits are read 1 then 2. There is no blank line between this and
            // the surrounding ULD handler and tray-transfer reads.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Cell_Reverse_1_Vaccum_On_Check, out bValue);
            lb_ULD_Reverse_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Cell_Reverse_2_Vaccum_On_Check, out bValue);
            lb_ULD_Reverse_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            // ULD_Tray_Transfer has the same vacuum, up and down trio as the LD tray transfer at
            // the top of the method, painted on the lb_ULD_Tray_TR_* labels.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Tray_Transfer_Vaccum_On_Check, out bValue);
            lb_ULD_Tray_TR_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Tray_Transfer_Up_Sensor, out bValue);
            lb_ULD_Tray_TR_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Tray_Transfer_Down_Sensor, out bValue);
            lb_ULD_Tray_TR_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // ULD handlers 1_1 and 1_2 end the run of handler and stage reads. Six pairs follow,
            // three per handler.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_1_1_Vaccum_On_Check, out bValue);
            lb_ULD_Handler_1_1_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Handler_Picker_1_1_Up_Sensor, out bValue);
            lb_ULD_Handler_1_1_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Handler_Picker_1_1_Down_Sensor, out bValue);
            lb_ULD_Handler_1_1_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_1_2_Vaccum_On_Check, out bValue);
            lb_ULD_Handler_1_2_Vacuum_On.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Handler_Picker_1_2_Up_Sensor, out bValue);
            lb_ULD_Handler_1_2_Up.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Handler_Picker_1_2_Down_Sensor, out bValue);
            lb_ULD_Handler_1_2_Down.BackColor = bValue == true ? Color.Lime : Color.Green;
            // ULD_Empty_In_* addresses drive lb_ULD_Tray_Empty_* labels, so "In" in the address
            // becomes "Tray" in the label. The layout is the 24-sensor pattern of the LD tray
            // blocks: four stackers, two clamps, and the three align groups, each with a pair of
            // bits.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Stacker_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Stacker_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Stacker_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Stacker_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Stacker_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Stacker_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Stacker_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Stacker_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Stacker_3_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Stacker_3_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Stacker_3_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Stacker_3_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Stacker_4_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Stacker_4_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Stacker_4_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Stacker_4_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Clamp and Unclamp for ULD_Empty_In are independent bits. If both read true, both
            // labels show Lime at once.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Clamp_1_Clamp_Sensor, out bValue);
            lb_ULD_Tray_Empty_Clamp_1_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Clamp_1_Unclamp_Sensor, out bValue);
            lb_ULD_Tray_Empty_Clamp_1_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Clamp_2_Clamp_Sensor, out bValue);
            lb_ULD_Tray_Empty_Clamp_2_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Clamp_2_Unclamp_Sensor, out bValue);
            lb_ULD_Tray_Empty_Clamp_2_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The ULD empty-tray align reads keep the Top, X, Y ordering, with member 1 before
            // member 2 and Fwd before Bwd within each.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_Top_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_Top_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_Top_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_Top_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_Top_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_Top_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_Top_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_Top_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_X_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_X_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_X_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_X_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_X_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_X_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_X_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_X_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // These Align_Y pairs close the ULD_Empty_In block. The blank line after them starts
            // the Ng tray reads.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_Y_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_Y_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_Y_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_Y_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_Y_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_Y_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Align_Y_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Empty_Align_Y_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;

            // The Ng block has 18 bits instead of 24. It reads stackers, clamps and Align_Top like
            // the other tray blocks, then a Shuttle Fwd and Bwd pair, with no Align_X or Align_Y
            // reads. ULD_Ng_Out_* addresses drive lb_ULD_Tray_Ng_* labels.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Stacker_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Stacker_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Stacker_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Stacker_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Stacker_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Stacker_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Stacker_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Stacker_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Stacker_3_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Stacker_3_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Stacker_3_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Stacker_3_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Stacker_4_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Stacker_4_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Stacker_4_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Stacker_4_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Ng clamps 1 and 2 each paint a Clamp label and an UnClamp label from two separate
            // addresses.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Clamp_1_Clamp_Sensor, out bValue);
            lb_ULD_Tray_Ng_Clamp_1_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Clamp_1_Unclamp_Sensor, out bValue);
            lb_ULD_Tray_Ng_Clamp_1_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Clamp_2_Clamp_Sensor, out bValue);
            lb_ULD_Tray_Ng_Clamp_2_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Clamp_2_Unclamp_Sensor, out bValue);
            lb_ULD_Tray_Ng_Clamp_2_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Only Align_Top 1 and 2 are read for the Ng tray, giving four pairs before the
            // shuttle.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Align_Top_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Align_Top_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Align_Top_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Align_Top_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Align_Top_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Align_Top_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Align_Top_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Align_Top_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The Shuttle pair appears only in the Ng block. ULD_Ng_Out_Shuttle_Fwd_Sensor and
            // ULD_Ng_Out_Shuttle_Bwd_Sensor paint lb_ULD_Tray_Ng_Shuttle_Fwd and
            // lb_ULD_Tray_Ng_Shuttle_Bwd.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Shuttle_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ng_Shuttle_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;

            // The Ok block has the full 24-bit layout, with Align_X and Align_Y and without a
            // Shuttle pair, so the Ng and Ok blocks do not mirror each other. ULD_Ok_Out_*
            // addresses drive lb_ULD_Tray_Ok_* labels.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Stacker_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Stacker_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Stacker_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Stacker_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Stacker_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Stacker_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Stacker_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Stacker_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Stacker_3_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Stacker_3_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Stacker_3_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Stacker_3_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Stacker_4_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Stacker_4_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Stacker_4_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Stacker_4_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Ok clamps follow the same Clamp then Unclamp order as every other tray block.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Clamp_1_Clamp_Sensor, out bValue);
            lb_ULD_Tray_Ok_Clamp_1_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Clamp_1_Unclamp_Sensor, out bValue);
            lb_ULD_Tray_Ok_Clamp_1_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Clamp_2_Clamp_Sensor, out bValue);
            lb_ULD_Tray_Ok_Clamp_2_Clamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Clamp_2_Unclamp_Sensor, out bValue);
            lb_ULD_Tray_Ok_Clamp_2_UnClamp.BackColor = bValue == true ? Color.Lime : Color.Green;
            // Ok align reads run Top, X, Y, like the LD tray blocks and the ULD_Empty_In block.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_Top_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_Top_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_Top_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_Top_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_Top_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_Top_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_Top_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_Top_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_X_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_X_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_X_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_X_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_X_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_X_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_X_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_X_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // The Align_Y pairs are the last reads in the method.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_Y_1_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_Y_1_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_Y_1_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_Y_1_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_Y_2_Fwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_Y_2_Fwd.BackColor = bValue == true ? Color.Lime : Color.Green;
            // This is the final read. Once it returns and the label below is set, each of the 160
            // labels holds the colour of the bit read for it during this call. Each bit was
            // sampled by its own Get_Bit call at a slightly different moment, rather than all bits
            // being read together.
            _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Align_Y_2_Bwd_Sensor, out bValue);
            lb_ULD_Tray_Ok_Align_Y_2_Bwd.BackColor = bValue == true ? Color.Lime : Color.Green;
        } //! UI_Update_In
        //! ==============================================================================================
    }
}
