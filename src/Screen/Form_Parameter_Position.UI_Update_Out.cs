/*
 * Copies the current state of output bits from the parent form's sm object onto the colors of
 * buttons on this position-parameter form. UI_Update_Out reads each bit in turn with Get_Bit into
 * one shared local flag. It paints the matching button Lime when the bit is set and Green when it
 * is clear. Nothing is written back, so a button changes color only after something else changes
 * the bit and this method runs again. Because it sets WinForms control properties, it must run on
 * the thread that owns the form, and _Parent and its sm must already be set.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;



namespace TALVIZO.Screen
{
    public partial class Form_Parameter_Position : System.Windows.Forms.Form
    {
        /// <summary>
        /// Refreshes every indicator button below from a fresh read of output memory. Each
        /// read-and-paint pair stands alone: no read depends on an earlier one, and each button is
        /// painted from the bit fetched just above it. The bits are read one after another rather
        /// than as one snapshot. If outputs change while this runs, two buttons may show states
        /// taken at slightly different moments.
        /// </summary>
        private void UI_Update_Out()
        {
            // One flag is reused for every read. Each Get_Bit call takes it as an out argument,
            // which C# requires the callee to assign. So the value painted on a button always
            // comes from the call directly above it, never from an earlier pair, and this initial
            // false is never painted.
            bool val = false;

            #region Tray Transfer
            // Loader tray transfer: the vacuum, blow and down outputs each drive their own button.
            // For example, if the vacuum bit reads true and the blow bit false, the vacuum button
            // turns Lime and the blow button Green. Both can be Lime at once, because nothing here
            // checks one bit against another.
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Transfer_Vaccum_On_Sol_Valve, out val);
            // This is the color rule on every line of the method: true gives Lime and false gives
            // Green. The choice is written inline for each button, so changing the on or off color
            // means editing every one of these expressions.
            btn_LD_Tray_TR_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Transfer_Blow_On_Sol_Valve, out val);
            btn_LD_Tray_TR_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_TR_Down, out val);
            btn_LD_Tray_TR_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region Pick Down
                #region LD
            // Loader cell handler 1_1: the vacuum and blow solenoid bits and the handler's down
            // output, read in that order and painted onto the three matching buttons.
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, out val);
            btn_LD_Handler_1_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_1_Blow_On_Sol_Valve, out val);
            btn_LD_Handler_1_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Handler_1_1_Down, out val);
            btn_LD_Handler_1_1_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            // Loader cell handler 1_2 has the same three outputs as 1_1. The address and button
            // names differ only in the index. When editing a pair, change the
            // Output_Memory_Address member and the button together, or the button will show
            // another handler's bit.
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, out val);
            btn_LD_Handler_1_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_2_Blow_On_Sol_Valve, out val);
            btn_LD_Handler_1_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Handler_1_2_Down, out val);
            btn_LD_Handler_1_2_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            // The loader tray Out outputs (stacker, clamp, align top, align X, align Y) are shown
            // on buttons named Tray_Empty. The address names and button names do not match word
            // for word, so keep this pairing when renaming either side.
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Stacker_Sol_Valve, out val);
            btn_LD_Tray_Empty_Stacker_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Clamp_Sol_Valve, out val);
            btn_LD_Tray_Empty_Clamp_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Align_Top_Sol_Valve, out val);
            btn_LD_Tray_Empty_Align_Top.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Align_X_Sol_Valve, out val);
            btn_LD_Tray_Empty_Align_X.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Align_Y_Sol_Valve, out val);
            btn_LD_Tray_Empty_Align_Y.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            // Loader tray In outputs: the same five kinds as the Out group, mapped to the Tray_In
            // buttons.
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Stacker_Sol_Valve, out val);
            btn_LD_Tray_In_Stacker_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Clamp_Sol_Valve, out val);
            btn_LD_Tray_In_Clamp_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Align_Top_Sol_Valve, out val);
            // The three align buttons in this group are spelled Aling. They must be referenced
            // with that spelling, because those are the field names the form declares.
            btn_LD_Tray_In_Aling_Top.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Align_X_Sol_Valve, out val);
            btn_LD_Tray_In_Aling_X.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Align_Y_Sol_Valve, out val);
            btn_LD_Tray_In_Aling_Y.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region LD Handler 2
            // The second loader handler row is read 2_2 before 2_1. The order has no effect on the
            // result, because each button reflects only its own bit.
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, out val);
            btn_LD_Handler_2_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_2_Blow_On_Sol_Valve, out val);
            btn_LD_Handler_2_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            // The down address has no Cell_ prefix, unlike the vacuum and blow addresses of the
            // same handler. The same holds for every Down address in this method.
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Handler_2_2_Down, out val);
            btn_LD_Handler_2_2_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, out val);
            btn_LD_Handler_2_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_1_Blow_On_Sol_Valve, out val);
            btn_LD_Handler_2_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Handler_2_1_Down, out val);
            btn_LD_Handler_2_1_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #endregion
            #region Pre Align Stage
            // Each pre-align stage has only a vacuum and a blow output, with no down output. Stage
            // 2 is read before stage 1.
            _Parent.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_2_Vaccum_On_Sol_Valve, out val);
            btn_Pre_Align_Stage_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_2_Blow_On_Sol_Valve, out val);
            btn_Pre_Align_Stage_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_1_Vaccum_On_Sol_Valve, out val);
            btn_Pre_Align_Stage_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_1_Blow_On_Sol_Valve, out val);
            btn_Pre_Align_Stage_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region Reverse
            // Loader reverse units 2 and 1, one vacuum and one blow bit per unit.
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_2_Vaccum_On_Sol_Valve, out val);
            btn_LD_Reverse_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_2_Blow_On_Sol_Valve, out val);
            btn_LD_Reverse_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_1_Vaccum_On_Sol_Valve, out val);
            btn_LD_Reverse_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_1_Blow_On_Sol_Valve, out val);
            btn_LD_Reverse_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region Stage
            // Ablation stages 1_1 through 4_2 form eight positions, each with a vacuum and a blow
            // bit, so this run paints sixteen buttons. For position 3_2, for example, the two
            // calls read Ablation_Stage_3_2_Vaccum_On_Sol_Valve and
            // Ablation_Stage_3_2_Blow_On_Sol_Valve. They paint btn_Ablation_Stage_3_2_Vacuum_On
            // and btn_Ablation_Stage_3_2_Blow_On.
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_1_Vaccum_On_Sol_Valve, out val);
            btn_Ablation_Stage_1_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_1_Blow_On_Sol_Valve, out val);
            btn_Ablation_Stage_1_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_2_Vaccum_On_Sol_Valve, out val);
            btn_Ablation_Stage_1_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_2_Blow_On_Sol_Valve, out val);
            btn_Ablation_Stage_1_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_1_Vaccum_On_Sol_Valve, out val);
            btn_Ablation_Stage_2_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_1_Blow_On_Sol_Valve, out val);
            btn_Ablation_Stage_2_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_2_Vaccum_On_Sol_Valve, out val);
            btn_Ablation_Stage_2_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_2_Blow_On_Sol_Valve, out val);
            btn_Ablation_Stage_2_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_1_Vaccum_On_Sol_Valve, out val);
            btn_Ablation_Stage_3_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_1_Blow_On_Sol_Valve, out val);
            btn_Ablation_Stage_3_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_2_Vaccum_On_Sol_Valve, out val);
            btn_Ablation_Stage_3_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_2_Blow_On_Sol_Valve, out val);
            btn_Ablation_Stage_3_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_1_Vaccum_On_Sol_Valve, out val);
            btn_Ablation_Stage_4_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_1_Blow_On_Sol_Valve, out val);
            btn_Ablation_Stage_4_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_2_Vaccum_On_Sol_Valve, out val);
            btn_Ablation_Stage_4_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_2_Blow_On_Sol_Valve, out val);
            btn_Ablation_Stage_4_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            // Unloader cell handlers 2_1 and 2_2 sit inside the Stage region. Like the loader
            // handlers, each has a down output as well as vacuum and blow, giving three buttons
            // per handler.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, out val);
            btn_ULD_Handler_2_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_1_Blow_On_Sol_Valve, out val);
            btn_ULD_Handler_2_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Handler_2_1_Down, out val);
            btn_ULD_Handler_2_1_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, out val);
            btn_ULD_Handler_2_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_2_Blow_On_Sol_Valve, out val);
            btn_ULD_Handler_2_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Handler_2_2_Down, out val);
            btn_ULD_Handler_2_2_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            // AOI stages 1 and 2, vacuum and blow only.
            _Parent.sm.Get_Bit(Output_Memory_Address.AOI_Stage_1_Vaccum_On_Sol_Valve, out val);
            btn_AOI_Stage_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.AOI_Stage_1_Blow_On_Sol_Valve, out val);
            btn_AOI_Stage_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.AOI_Stage_2_Vaccum_On_Sol_Valve, out val);
            btn_AOI_Stage_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.AOI_Stage_2_Blow_On_Sol_Valve, out val);
            btn_AOI_Stage_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region ULD Reverse
            // Unloader reverse units 1 and 2, one vacuum and one blow bit per unit. Unlike the
            // loader reverse block, they are read in ascending order.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve, out val);
            btn_ULD_Reverse_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_1_Blow_On_Sol_Valve, out val);
            btn_ULD_Reverse_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve, out val);
            btn_ULD_Reverse_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_2_Blow_On_Sol_Valve, out val);
            btn_ULD_Reverse_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region ULD Empty Port
            // Unloader empty port: the ULD_Empty_In outputs go to the ULD_Tray_Empty buttons, and
            // three of those button names use the Aling spelling.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Stacker_Sol_Valve, out val);
            btn_ULD_Tray_Empty_Stacker_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Clamp_Sol_Valve, out val);
            btn_ULD_Tray_Empty_Clamp_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Align_Top_Sol_Valve, out val);
            btn_ULD_Tray_Empty_Aling_Top.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Align_X_Sol_Valve, out val);
            btn_ULD_Tray_Empty_Aling_X.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Align_Y_Sol_Valve, out val);
            btn_ULD_Tray_Empty_Aling_Y.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region ULD Not OK Port
            // Unloader NG port: stacker, clamp and align top, then the shuttle forward and
            // backward outputs. This port has no align X or align Y buttons.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Out_Stacker_Sol_Valve, out val);
            btn_ULD_Tray_NG_Stacker_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Out_Clamp_Sol_Valve, out val);
            btn_ULD_Tray_NG_Clamp_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Out_Align_Top_Sol_Valve, out val);
            btn_ULD_Tray_NG_Align_Top.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            // Forward and backward are separate bits with separate buttons, and each is colored on
            // its own. The display shows whatever combination the two bits hold, including both
            // set or both clear.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Tray_Shuttle_Fwd_Sol_Valve, out val);
            btn_ULD_Tray_NG_Tray_Fwd.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Tray_Shuttle_Bwd_Sol_Valve, out val);
            btn_ULD_Tray_NG_Tray_Bwd.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region ULD OK Port
            // Unloader OK port: the same five outputs as the loader tray ports, stacker, clamp and
            // three align bits.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Stacker_Sol_Valve, out val);
            btn_ULD_Tray_OK_Stacker_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Clamp_Sol_Valve, out val);
            btn_ULD_Tray_OK_Clamp_Sol.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Align_Top_Sol_Valve, out val);
            btn_ULD_Tray_OK_Align_Top.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Align_X_Sol_Valve, out val);
            btn_ULD_Tray_OK_Align_X.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Align_Y_Sol_Valve, out val);
            btn_ULD_Tray_OK_Align_Y.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region ULD Tray Transfer
            // Unloader tray transfer mirrors the loader tray transfer group at the top of the
            // method: vacuum, blow and down.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Tray_Transfer_Vaccum_On_Sol_Valve, out val);
            btn_ULD_Tray_TR_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Tray_Transfer_Blow_On_Sol_Valve, out val);
            btn_ULD_Tray_TR_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Tray_TR_Down, out val);
            btn_ULD_Tray_TR_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
            #region ULD Pick Down
            // Unloader cell handler 1_1: vacuum, blow and down, in the same order as the loader
            // handlers.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, out val);
            btn_ULD_Handler_1_1_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_1_Blow_On_Sol_Valve, out val);
            btn_ULD_Handler_1_1_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Handler_1_1_Down, out val);
            btn_ULD_Handler_1_1_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;

            // Unloader cell handler 1_2 is the last group. The method then returns, and these
            // color changes on the form's buttons are its only effect.
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, out val);
            btn_ULD_Handler_1_2_Vacuum_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_2_Blow_On_Sol_Valve, out val);
            btn_ULD_Handler_1_2_Blow_On.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            _Parent.sm.Get_Bit(Output_Memory_Address.ULD_Handler_1_2_Down, out val);
            btn_ULD_Handler_1_2_Down.BackColor = val ? System.Drawing.Color.Lime : System.Drawing.Color.Green;
            #endregion
        }
    }
}
