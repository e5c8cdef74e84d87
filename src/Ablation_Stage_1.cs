/*
 * Drives the Y axis and the four suction cups of one ablation stage through a polled cycle: take a
 * panel from the LD handler 2, read its ID, fine-align, ablate and plasma-treat it at recipe Y
 * positions, hand it to the ULD handler 2, and return to load. Three public enum fields hold the
 * state of the stage move sequence and of two picker sequences, one for each cup pair. Seq_Logic
 * runs every sequence method once per call, and each method acts only on the states its switch
 * lists. The move sequence advances by waiting on the sequence fields of the fine-align, ablation,
 * plasma and ULD handler 2 units, which it reaches through the shared Equipment object. The Get_,
 * Set_ and Move_ helpers read and write I/O, stored parameters and the axis for both the sequences
 * and other callers.
 */
using SocketCommunication;

namespace TALVIZO
{
  public class Ablation_Stage_1
  {
    /// <summary>
    /// States of the stage move sequence, grouped by thousands: 0xxx waits for a panel and reads
    /// its ID, 1xxx is fine align, 2xxx ablation, 3xxx plasma, 4xxx the hand-off to the ULD handler
    /// 2 and 5xxx the return to load. Code in this class compares these values only for equality.
    /// Each END state (S0120, S0400, S1999, S2999, S3999, S4999, S5999) is a one-step pass into the
    /// next group.
    /// </summary>
    public enum En_Ablation_Stage_1_Move
    {
      /// <summary>
      /// No method in this class has a case for S0000_WAIT, so the move sequence stays idle here
      /// until the public field is given another value; Init_Seq and S5999_MOVE_TO_LOADING_END both
      /// land here.
      /// </summary>
      S0000_WAIT,
      /// <summary>
      /// No method in this class assigns this state; it is entered only when the field is set to
      /// it, and it is the one state in which is_Pick_Enable can report true.
      /// </summary>
      S0100_ABLATION_1_PICK_WAIT,
      S0110_ABLATION_1_PICK_CHECK,
      S0120_ABLATION_1_PICK_END,
      S0200_PANEL_ID_READ_START,
      S0210_BCR_WAIT,
      S0300_ABLATION_STAGE_1_MOVE_TO_BCR,
      S0310_ABLATION_STAGE_1_BCR_POSITION_CHECK,
      S0320_BCR_READ_WAIT,
      S0400_PANEL_ID_READ_END,
      S1000_FINE_ALIGN_START,
      S1100_ABLATION_STAGE_1_MOVE_TO_LEFT_FINE_ALIGN,
      S1110_ABLATION_STAGE_1_POSITION_CHECK,
      S1120_FINE_ALIGN_WAIT,
      S1200_ABLATION_STAGE_1_MOVE_TO_RIGHT_FINE_ALIGN,
      S1210_ABALTION_STAGE_1_POSITION_CHECK,
      S1220_FINE_ALIGN_WAIT,
      S1999_FINE_ALIGN_END,
      S2000_ABLATION_START,
      S2100_ABLATION_WAIT,
      S2110_ABLATION_STAGE_1_MOVE_TO_ABLATION,
      S2120_ABLATION_STAGE_1_POSITION_CHECK,
      S2130_ABLATION_WAIT,
      S2999_ABLATION_END,
      S3000_PLASMA_START,
      S3100_PLASMA_WAIT,
      S3110_ABLATION_STAGE_1_MOVE_TO_PLASMA,
      S3120_ABLATION_STAGE_1_POSITION_CHECK,
      S3130_PLASMA_WAIT,
      S3999_PLASMA_END,
      S4000_PLACE_TO_ULD_HANDLER_2_START,
      S4100_ABLATION_STAGE_1_VACUUM_CHECK,
      S4110_ABLATION_STAGE_1_MOVE_TO_UNLOADING,
      S4120_ABLATION_STAGE_1_POSITION_CHECK,
      S4200_ULD_HANDLER_2_PLACE_START,
      S4210_ULD_HANDLER_2_PLACE_WAIT,
      S4999_PLACE_TO_ULD_HANDLER_2_END,
      S5000_MOVE_TO_LOADING_START,
      S5100_ABLATION_STAGE_1_MOVE_TO_LOADING,
      S5110_ABLATION_STAGE_1_POSITION_CHECK,
      S5999_MOVE_TO_LOADING_END
    }

    /// <summary>
    /// States of the picker 1 sequence, which works cups 1-1 and 1-2 with picker 1 of each handler.
    /// The 0xxx states take a panel from the LD handler 2 and are run by
    /// Seq_Picker_1_Pick_To_LD_Handler_2; the 1xxx states hand it to the ULD handler 2 and are run
    /// by Seq_Picker_1_Place_To_ULD_Handler_2. Both ranges share one field, so only one of the two
    /// methods acts in any state.
    /// </summary>
    public enum En_Ablation_Stage_1_Picker_1
    {
      S0000_WAIT,
      S0100_PICK_TO_LD_HANDLER_2_START,
      S0200_ABLATION_STAGE_1_1_BLOW_OFF_CHECK,
      S0210_ABLATION_STAGE_1_1_BLOW_OFF,
      S0220_ABLATION_STAGE_1_2_BLOW_OFF_CHECK,
      S0230_ABLATION_STAGE_1_2_BLOW_OFF,
      S0240_LD_HANDLER_2_POSITION_CHECK,
      S0250_LD_HANDLER_2_1_PICKER_DOWN_CHECK,
      S0300_ABLATION_STAGE_1_1_VACUUM_ON,
      S0310_ABLATION_STAGE_1_1_VACUUM_ON_CHECK,
      S0320_ABLATION_STAGE_1_2_VACUUM_ON,
      S0330_ABLATION_STAGE_1_2_VACUUM_ON_CHECK,
      S0340_ABLATION_STAGE_1_VACUUM_CHECK,
      S0350_LD_HANDLER_2_1_PICKER_UP_CHECK,
      S0999_PICK_TO_LD_HANDLER_2_END,
      S1000_PLACE_TO_ULD_HANDLER_2_START,
      S1100_ABLATION_STAGE_1_POSITION_CHECK,
      S1110_ULD_HANDLER_2_POSITION_CHECK,
      S1120_ULD_HANDLER_2_1_PICKER_DOWN_CHECK,
      S1130_ULD_HANDLER_2_1_VACUUM_CHECK,
      S1200_ABLATION_STAGE_1_1_VACUUM_OFF,
      S1210_ABLATION_STAGE_1_1_VACUUM_OFF_CHECK,
      S1220_ABLATION_STAGE_1_2_VACUUM_OFF,
      S1230_ABLATION_STAGE_1_2_VACUUM_OFF_CHECK,
      S1300_ABLATION_STAGE_1_1_BLOW_ON,
      S1310_ABLATION_STAGE_1_1_BLOW_ON_CHECK,
      S1320_ABLATION_STAGE_1_2_BLOW_ON,
      S1330_ABLATION_STAGE_1_2_BLOW_ON_CHECK,
      S1400_ULD_HANDLER_2_1_PICKER_UP_CHECK,
      S1500_ABLATION_STAGE_1_1_BLOW_OFF,
      S1510_ABLATION_STAGE_1_1_BLOW_OFF_CHECK,
      S1520_ABLATION_STAGE_1_2_BLOW_OFF,
      S1530_ABLATION_STAGE_1_2_BLOW_OFF_CHECK,
      S1999_PLACE_TO_ULD_HANDLER_2_END
    }

    /// <summary>
    /// Same layout as En_Ablation_Stage_1_Picker_1, but for cups 2-1 and 2-2 and picker 2 of each
    /// handler. The member names use STAGE_2 for these cups, while the position check at S1100
    /// keeps the STAGE_1 name.
    /// </summary>
    public enum En_Ablation_Stage_1_Picker_2
    {
      S0000_WAIT,
      S0100_PICK_TO_LD_HANDLER_2_START,
      S0200_ABLATION_STAGE_2_1_BLOW_OFF_CHECK,
      S0210_ABLATION_STAGE_2_1_BLOW_OFF,
      S0220_ABLATION_STAGE_2_2_BLOW_OFF_CHECK,
      S0230_ABLATION_STAGE_2_2_BLOW_OFF,
      S0240_LD_HANDLER_2_POSITION_CHECK,
      S0250_LD_HANDLER_2_2_PICKER_DOWN_CHECK,
      S0300_ABLATION_STAGE_2_1_VACUUM_ON,
      S0310_ABLATION_STAGE_2_1_VACUUM_ON_CHECK,
      S0320_ABLATION_STAGE_2_2_VACUUM_ON,
      S0330_ABLATION_STAGE_2_2_VACUUM_ON_CHECK,
      S0340_ABLATION_STAGE_2_VACUUM_CHECK,
      S0350_LD_HANDLER_2_2_PICKER_UP_CHECK,
      S0999_PICK_TO_LD_HANDLER_2_END,
      S1000_PLACE_TO_ULD_HANDLER_2_START,
      S1100_ABLATION_STAGE_1_POSITION_CHECK,
      S1110_ULD_HANDLER_2_POSITION_CHECK,
      S1120_ULD_HANDLER_2_2_PICKER_DOWN_CHECK,
      S1130_ULD_HANDLER_2_2_VACUUM_CHECK,
      S1200_ABLATION_STAGE_2_1_VACUUM_OFF,
      S1210_ABLATION_STAGE_2_1_VACUUM_OFF_CHECK,
      S1220_ABLATION_STAGE_2_2_VACUUM_OFF,
      S1230_ABLATION_STAGE_2_2_VACUUM_OFF_CHECK,
      S1300_ABLATION_STAGE_2_1_BLOW_ON,
      S1310_ABLATION_STAGE_2_1_BLOW_ON_CHECK,
      S1320_ABLATION_STAGE_2_2_BLOW_ON,
      S1330_ABLATION_STAGE_2_2_BLOW_ON_CHECK,
      S1400_ULD_HANDLER_2_2_PICKER_UP_CHECK,
      S1500_ABLATION_STAGE_2_1_BLOW_OFF,
      S1510_ABLATION_STAGE_2_1_BLOW_OFF_CHECK,
      S1520_ABLATION_STAGE_2_2_BLOW_OFF,
      S1530_ABLATION_STAGE_2_2_BLOW_OFF_CHECK,
      S1999_PLACE_TO_ULD_HANDLER_2_END
    }

    /// <summary>
    /// Shared Equipment object. Through it this class reaches the I/O manager, the motor table, the
    /// recipes, the settings, the stored parameters and the sequence fields of the other units it
    /// waits on.
    /// </summary>
    private Equipment _equip;
    /// <summary>
    /// Current state of the stage move sequence. It is public, so any holder of this object can
    /// read it or set it to start a step. Each Seq_ method moves it on only from the states its own
    /// switch lists.
    /// </summary>
    public En_Ablation_Stage_1_Move Ablation_Stage_1_Move_Seq;
    /// <summary>
    /// Current state of the picker 1 sequence. The move sequence waits at S0110 and at S4210 until
    /// this field and the picker 2 field are back at S0000_WAIT.
    /// </summary>
    public En_Ablation_Stage_1_Picker_1 Ablation_Stage_1_Picker_1_Seq;
    /// <summary>
    /// Current state of the picker 2 sequence, with the same pick and place ranges as the picker 1
    /// field.
    /// </summary>
    public En_Ablation_Stage_1_Picker_2 Ablation_Stage_1_Picker_2_Seq;

    /// <summary>
    /// Y axis of this stage, read once from the board's motor table in the constructor. Every move
    /// and every Is_Inposition test in the sequences goes through it. The Get_Is_Position_ helpers
    /// instead read the actual position through _equip.sm.
    /// </summary>
    public Axis Ablation_Stage_Y_1
    {
      get;
    }

    /// <summary>
    /// Passes the homed flag of the cached Y axis straight through.
    /// </summary>
    public bool is_Homed
    {
      get
      {
        return Ablation_Stage_Y_1.IsHomed;
      }
    }

    /// <summary>
    /// Turns false as soon as any one cup sensor reads vacuum, so once a pick has begun it drops
    /// out even though the move sequence is still at S0100. Example: 1-1 on and the other three off
    /// fails the vacuum test and gives false.
    /// </summary>
    public bool is_Pick_Enable
    {
      get
      {
        // A pick is allowed only while the move sequence is waiting at S0100, all four cup vacuum
        // sensors are off (the stage is empty), and Y is at the load position.
        if (Ablation_Stage_1_Move_Seq != En_Ablation_Stage_1_Move.S0100_ABLATION_1_PICK_WAIT)
          return false;
        else if (!(!Get_Vacuum_1_1_Check() && !Get_Vacuum_1_2_Check()) || (Get_Vacuum_2_1_Check() || Get_Vacuum_2_2_Check()))
          return false;
        else if (!Get_Is_Position_Y_1_Load())
          return false;
        else
          return true;

      }
    }

    /// <summary>
    /// Example: 1-1 on, 1-2 off, and 2-1 and 2-2 both on. The first pair fails, but the second pair
    /// is full, so the vacuum test passes and the result depends on the unload-position check.
    /// </summary>
    public bool is_Place_Enable
    {
      get
      {
        // A place is allowed only at S4200, with at least one cup pair fully held, and with Y
        // at the unload position.
        if (Ablation_Stage_1_Move_Seq != En_Ablation_Stage_1_Move.S4200_ULD_HANDLER_2_PLACE_START)
          return false;
        else if ((!Get_Vacuum_1_1_Check() || !Get_Vacuum_1_2_Check())
              && (!Get_Vacuum_2_1_Check() || !Get_Vacuum_2_2_Check()))
          return false;
        else if (!Get_Is_Position_Y_1_Unload())
          return false;
        else
          return true;
      }
    }

    /// <summary>
    /// True only when all three sequences are idle at S0000_WAIT and at least one cup pair reads
    /// vacuum on both of its cups. Example: all idle with 1-1 and 1-2 on gives true. All idle with
    /// only 1-1 and 2-1 on gives false, because neither pair is complete.
    /// </summary>
    public bool is_Process_Enable
    {
      get
      {
        if (Ablation_Stage_1_Move_Seq != En_Ablation_Stage_1_Move.S0000_WAIT)
          return false;
        else if (Ablation_Stage_1_Picker_1_Seq != En_Ablation_Stage_1_Picker_1.S0000_WAIT)
          return false;
        else if (Ablation_Stage_1_Picker_2_Seq != En_Ablation_Stage_1_Picker_2.S0000_WAIT)
          return false;

        else if ((!Get_Vacuum_1_1_Check() || !Get_Vacuum_1_2_Check())
          && (!Get_Vacuum_2_1_Check() || !Get_Vacuum_2_2_Check()))
          return false;
        else
          return true;
      }
    }

    #region public method
    /// <summary>
    /// Keeps the Equipment reference and caches the Y axis.
    /// </summary>
    public Ablation_Stage_1(Equipment _equip)
    {
      this._equip = _equip;

      // The Ablation_Y_1 entry of Board_Control.Motors is read once here, and Ablation_Stage_Y_1
      // keeps that object for the life of this instance.
      this.Ablation_Stage_Y_1 = _equip.Board_Control.Motors[MotorAxis.Ablation_Y_1];
    }

    /// <summary>
    /// Puts all three sequences back at S0000_WAIT. It writes no outputs and issues no axis
    /// command, so the vacuum and blow valves keep whatever state they had.
    /// </summary>
    public void Init_Seq()
    {
      Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0000_WAIT;
      Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0000_WAIT;
      Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0000_WAIT;
    }

    /// <summary>
    /// Runs one scan of every sequence method. Each method reacts only to its own states and runs
    /// one switch case per call, so a call can chain several steps when a later method picks up a
    /// state set by an earlier one. Example: S0400 becomes S1000 in Seq_Panel_ID_Read and then
    /// S1100 in Seq_Fine_Align within the same call; the left fine-align move itself is issued on
    /// the next call.
    /// </summary>
    public void Seq_Logic()
    {
      Seq_Ablation_1_Pick_Wait();
      Seq_Panel_ID_Read();

      // Seq_Move_To_Loading runs before the process phases. A state of S5000 set later in the same
      // call, by S4100 or S4999, is therefore picked up on the next call.
      Seq_Move_To_Loading();
      Seq_Fine_Align();
      Seq_Ablation();
      Seq_Plasma();
      Seq_Place_To_ULD_Handler_2();

      // The picker sequences run after the move sequence, so they see any move-state change made
      // in this call. A picker that returns to S0000_WAIT here is seen by the move sequence only
      // on the next call.
      Seq_Picker_1_Pick_To_LD_Handler_2();
      Seq_Picker_1_Place_To_ULD_Handler_2();

      Seq_Picker_2_Pick_To_LD_Handler_2();
      Seq_Picker_2_Place_To_ULD_Handler_2();
    }
    #endregion public method

    #region sequence

    /// <summary>
    /// First phase. Once a pick has filled the stage, it waits for both picker sequences to finish
    /// and then hands over to the panel ID read.
    /// </summary>
    public void Seq_Ablation_1_Pick_Wait()
    {
      switch (Ablation_Stage_1_Move_Seq)
      {
        case En_Ablation_Stage_1_Move.S0100_ABLATION_1_PICK_WAIT:
          // Both cups of one pair must read vacuum. One cup from each pair, for example 1-1 and
          // 2-1, is not enough, and the state holds.
          if (((Get_Vacuum_1_1_Check() == true) && (Get_Vacuum_1_2_Check() == true))
            || ((Get_Vacuum_2_1_Check() == true) && (Get_Vacuum_2_2_Check() == true)))
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0110_ABLATION_1_PICK_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Move.S0110_ABLATION_1_PICK_CHECK:
          // The picker pick sequence reaches its vacuum check before it waits for the LD handler
          // picker to rise and returns to S0000_WAIT. This wait therefore keeps the stage from
          // moving until that handler picker is reported up.
          if ((Ablation_Stage_1_Picker_1_Seq == En_Ablation_Stage_1_Picker_1.S0000_WAIT)
            && (Ablation_Stage_1_Picker_2_Seq == En_Ablation_Stage_1_Picker_2.S0000_WAIT))
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0120_ABLATION_1_PICK_END;
          }
          break;

        case En_Ablation_Stage_1_Move.S0120_ABLATION_1_PICK_END:
          // Moves on to S0200 at once. Seq_Panel_ID_Read runs next in Seq_Logic, so it takes S0200
          // in the same call.
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0200_PANEL_ID_READ_START;
          break;

      }
    }

    /// <summary>
    /// Second phase. It waits for the fine-align unit to call for this stage, moves Y to the vision
    /// recipe's Ablation_MCR_1_Y value, and holds there until the fine-align sequence falls back to
    /// its start.
    /// </summary>
    public void Seq_Panel_ID_Read()
    {
      switch (Ablation_Stage_1_Move_Seq)
      {
        case En_Ablation_Stage_1_Move.S0200_PANEL_ID_READ_START:
          bool recipe = false;
          if (recipe)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0400_PANEL_ID_READ_END;
          }
          else
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0210_BCR_WAIT;
          }
          
          break;
        case En_Ablation_Stage_1_Move.S0210_BCR_WAIT:
          // This is an equality test. It advances only on a call that finds the fine-align
          // sequence exactly at S1100_ABLATION_STAGE_1_POSITION_CHECK, unlike the <= test used to
          // leave at S0320.
          if (_equip.process.fine_align.Fine_Align_Seq == Fine_Align.En_Fine_Align.S1100_ABLATION_STAGE_1_POSITION_CHECK)
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0300_ABLATION_STAGE_1_MOVE_TO_BCR;
          break;

        // Move_Absolute_Pos is called again on each scan until it returns true, and only then does
        // the state move on to the position check. The second argument is fixed at 50 here, where
        // the Move_Y_ helpers pass a stored velocity.
        case En_Ablation_Stage_1_Move.S0300_ABLATION_STAGE_1_MOVE_TO_BCR:
          // Y 이동: BCR_1_Y
          if (Ablation_Stage_Y_1.Move_Absolute_Pos(_equip.Cur_Vision_Info_Recipe.Ablation_MCR_1_Y, 50))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0310_ABLATION_STAGE_1_BCR_POSITION_CHECK;
          break;

        case En_Ablation_Stage_1_Move.S0310_ABLATION_STAGE_1_BCR_POSITION_CHECK:
          // This state holds until the reported position lies within Inposition_Offset of the
          // recipe value.
          if (Ablation_Stage_Y_1.Is_Inposition(_equip.Cur_Vision_Info_Recipe.Ablation_MCR_1_Y, _equip.Setting.Inposition_Offset))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0320_BCR_READ_WAIT;
          break;

        case En_Ablation_Stage_1_Move.S0320_BCR_READ_WAIT:
          // The enum values are compared by their underlying order. Any fine-align state declared
          // at or before S0100_FINE_ALIGN_START counts as finished and ends this wait.
          if (_equip.process.fine_align.Fine_Align_Seq <= Fine_Align.En_Fine_Align.S0100_FINE_ALIGN_START)
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0400_PANEL_ID_READ_END;
          break;

        case En_Ablation_Stage_1_Move.S0400_PANEL_ID_READ_END:
          // One-step pass. Seq_Fine_Align runs after this method in Seq_Logic and takes S1000 in
          // the same call.
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1000_FINE_ALIGN_START;
          break;
      }
    }

    /// <summary>
    /// Third phase. The stage visits the vision recipe's left fine-align Y position and then its
    /// right one, and at each it waits for the fine-align unit before going on.
    /// </summary>
    public void Seq_Fine_Align()
    {
      switch (Ablation_Stage_1_Move_Seq)
      {
        case En_Ablation_Stage_1_Move.S1000_FINE_ALIGN_START:
          bool recipe = false;
          if (recipe)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1999_FINE_ALIGN_END;
          }
          else
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1100_ABLATION_STAGE_1_MOVE_TO_LEFT_FINE_ALIGN;
          }
         
          break;

        case En_Ablation_Stage_1_Move.S1100_ABLATION_STAGE_1_MOVE_TO_LEFT_FINE_ALIGN:
          // Y 이동: Fine_Align_1_Left_Y

          if (Ablation_Stage_Y_1.Move_Absolute_Pos(_equip.Cur_Vision_Info_Recipe.Fine_Align_1_Left_Y, 50))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1110_ABLATION_STAGE_1_POSITION_CHECK;
            
          break;

        case En_Ablation_Stage_1_Move.S1110_ABLATION_STAGE_1_POSITION_CHECK:
          // Is_Inposition is tested against the same recipe value the move used, with the shared
          // Inposition_Offset as tolerance. The state holds until the test passes.
          if (Ablation_Stage_Y_1.Is_Inposition(_equip.Cur_Vision_Info_Recipe.Fine_Align_1_Left_Y, _equip.Setting.Inposition_Offset))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1120_FINE_ALIGN_WAIT;
            break;

        case En_Ablation_Stage_1_Move.S1120_FINE_ALIGN_WAIT:
          // The move to the right position is triggered when the fine-align sequence is exactly at
          // S2320_ABLATION_1_POSITION_CHECK, an equality wait like the one at S0210.
          if (_equip.process.fine_align.Fine_Align_Seq == Fine_Align.En_Fine_Align.S2320_ABLATION_1_POSITION_CHECK)
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1200_ABLATION_STAGE_1_MOVE_TO_RIGHT_FINE_ALIGN;
          break;

        case En_Ablation_Stage_1_Move.S1200_ABLATION_STAGE_1_MOVE_TO_RIGHT_FINE_ALIGN:
          // Y 이동: Fine_Align_1_Right_Y
          if (Ablation_Stage_Y_1.Move_Absolute_Pos(_equip.Cur_Vision_Info_Recipe.Fine_Align_1_Right_Y, 50))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1210_ABALTION_STAGE_1_POSITION_CHECK;
            break;

        case En_Ablation_Stage_1_Move.S1210_ABALTION_STAGE_1_POSITION_CHECK:
          if (Ablation_Stage_Y_1.Is_Inposition(_equip.Cur_Vision_Info_Recipe.Fine_Align_1_Right_Y, _equip.Setting.Inposition_Offset))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1220_FINE_ALIGN_WAIT;
            break;

        case En_Ablation_Stage_1_Move.S1220_FINE_ALIGN_WAIT:
          // Same finish test as S0320: the fine-align sequence is at or before
          // S0100_FINE_ALIGN_START by enum order.
          if (_equip.process.fine_align.Fine_Align_Seq <= Fine_Align.En_Fine_Align.S0100_FINE_ALIGN_START)
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S1999_FINE_ALIGN_END;
        break;

        case En_Ablation_Stage_1_Move.S1999_FINE_ALIGN_END:
          // One-step pass into the ablation phase, which Seq_Ablation takes later in the same
          // call.
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S2000_ABLATION_START;
          break;
      }
    }

    /// <summary>
    /// Fourth phase. When the ablation unit asks for this stage, Y moves to the process recipe's
    /// Ablation_1_Y_Scanner value and holds there until that unit's sequence returns to its start.
    /// </summary>
    public void Seq_Ablation()
    {
      switch (Ablation_Stage_1_Move_Seq)
      {
        case En_Ablation_Stage_1_Move.S2000_ABLATION_START:
          bool recipe = false;
          if (recipe)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S2999_ABLATION_END;
          }
          else
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S2100_ABLATION_WAIT;
          }
          
          break;

        case En_Ablation_Stage_1_Move.S2100_ABLATION_WAIT:
          // [호출조건] Ablation Align Sequence Ablation Stage 1 이동 대기

          if (_equip.process.ablation.Ablation_Seq == Ablation.En_Ablation.S1010_ABLATION_STAGE_1_POSITION_CHECK)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S2110_ABLATION_STAGE_1_MOVE_TO_ABLATION;
          }
          break;

        // The target comes from Cur_Process_Info_Recipe. It is not the stored
        // Ablation_Stage_1_Y_Ablation_Position that Move_Y_Ablation_Position and
        // Get_Is_Position_Y_1_Ablation use.
        case En_Ablation_Stage_1_Move.S2110_ABLATION_STAGE_1_MOVE_TO_ABLATION:
          // Y 이동: 가공부 Y, Recipe Y 좌표

          if (Ablation_Stage_Y_1.Move_Absolute_Pos(_equip.Cur_Process_Info_Recipe.Ablation_1_Y_Scanner, 50))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S2120_ABLATION_STAGE_1_POSITION_CHECK;
          break;

        case En_Ablation_Stage_1_Move.S2120_ABLATION_STAGE_1_POSITION_CHECK:
          if (Ablation_Stage_Y_1.Is_Inposition(_equip.Cur_Process_Info_Recipe.Ablation_1_Y_Scanner, _equip.Setting.Inposition_Offset))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S2130_ABLATION_WAIT;
          break;

        // Leaves once the ablation sequence is at or before S0100_ABLATION_START by enum order.
        case En_Ablation_Stage_1_Move.S2130_ABLATION_WAIT:
          // [리턴조건] Ablation Sequence END
          if (_equip.process.ablation.Ablation_Seq <= Ablation.En_Ablation.S0100_ABLATION_START)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S2999_ABLATION_END;
          }
            break;

        case En_Ablation_Stage_1_Move.S2999_ABLATION_END:
          // One-step pass; Seq_Plasma runs next and takes S3000 in the same call.
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S3000_PLASMA_START;
          break;
      }
    }

    /// <summary>
    /// Fifth phase, with the same shape as Seq_Ablation. It is driven by the plasma unit's sequence
    /// and aims at Ablation_1_Y_Plasma from the process recipe.
    /// </summary>
    public void Seq_Plasma()
    {
      switch (Ablation_Stage_1_Move_Seq)
      {
        case En_Ablation_Stage_1_Move.S3000_PLASMA_START:
          bool recipe = false;
          if (recipe)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S3999_PLASMA_END;
          }
          else
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S3100_PLASMA_WAIT;
          }
          
          break;

        case En_Ablation_Stage_1_Move.S3100_PLASMA_WAIT:
          // [호출조건] Plasma Sequence Ablation Stage 1 이동 대기
          if (_equip.process.plasma.Plasma_Seq == Plasma.En_Plasma.S1010_ABLATION_STAGE_1_POSITION_CHECK)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S3110_ABLATION_STAGE_1_MOVE_TO_PLASMA;
          }
          break;

        case En_Ablation_Stage_1_Move.S3110_ABLATION_STAGE_1_MOVE_TO_PLASMA:
          // Y 이동: 가공부 Y, Recipe Y 좌표

          if (Ablation_Stage_Y_1.Move_Absolute_Pos(_equip.Cur_Process_Info_Recipe.Ablation_1_Y_Plasma, 50))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S3120_ABLATION_STAGE_1_POSITION_CHECK;
          break;

        case En_Ablation_Stage_1_Move.S3120_ABLATION_STAGE_1_POSITION_CHECK:
          if (Ablation_Stage_Y_1.Is_Inposition(_equip.Cur_Process_Info_Recipe.Ablation_1_Y_Plasma, _equip.Setting.Inposition_Offset))
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S3130_PLASMA_WAIT;
          break;

        // As in the ablation wait, the <= test means any plasma state declared at or before
        // S0100_PLASMA_START ends the phase.
        case En_Ablation_Stage_1_Move.S3130_PLASMA_WAIT:
          // [리턴조건] Plasma Sequence END
          if (_equip.process.plasma.Plasma_Seq <= Plasma.En_Plasma.S0100_PLASMA_START)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S3999_PLASMA_END;
          }
          break;

        case En_Ablation_Stage_1_Move.S3999_PLASMA_END:
          // One-step pass; Seq_Place_To_ULD_Handler_2 runs next and takes S4000 in the same call.
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S4000_PLACE_TO_ULD_HANDLER_2_START;
          break;
      }
    }

    /// <summary>
    /// Sixth phase. It checks what the cups hold, moves to the stored unload position, offers the
    /// panel to the ULD handler 2, and then waits for every picker sequence on both sides to go
    /// idle.
    /// </summary>
    public void Seq_Place_To_ULD_Handler_2()
    {
      switch (Ablation_Stage_1_Move_Seq)
      {
        case En_Ablation_Stage_1_Move.S4000_PLACE_TO_ULD_HANDLER_2_START:
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S4100_ABLATION_STAGE_1_VACUUM_CHECK;
          break;

        case En_Ablation_Stage_1_Move.S4100_ABLATION_STAGE_1_VACUUM_CHECK:
          // Three outcomes. A full pair goes on to unload. Otherwise, if each pair agrees with
          // itself, neither pair is full and both are off, so the stage is empty and skips
          // straight to S5000. A pair with one cup on and one off matches neither test, and the
          // state holds; for example, 1-1 on, 1-2 off and both 2-x off stays here.
          if (( Get_Vacuum_1_1_Check() == true && Get_Vacuum_1_2_Check() == true)
            || (Get_Vacuum_2_1_Check() == true && Get_Vacuum_2_2_Check() == true))
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S4110_ABLATION_STAGE_1_MOVE_TO_UNLOADING;
          }
          else if (Get_Vacuum_1_1_Check() == Get_Vacuum_1_2_Check()
            && Get_Vacuum_2_1_Check() == Get_Vacuum_2_2_Check())
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S5000_MOVE_TO_LOADING_START;
          }
          break;

        // Move_Y_Unload_Position reads its target and velocity from stored parameters on each
        // call. It is repeated until the axis accepts the command.
        case En_Ablation_Stage_1_Move.S4110_ABLATION_STAGE_1_MOVE_TO_UNLOADING:
          // Y 이동: 언로딩 Y
          if(Move_Y_Unload_Position())
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S4120_ABLATION_STAGE_1_POSITION_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Move.S4120_ABLATION_STAGE_1_POSITION_CHECK:
          // This is the same in-position test as the other position checks, but against the
          // stored unload position.
          if (Get_Is_Position_Y_1_Unload())
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S4200_ULD_HANDLER_2_PLACE_START;
          }
          break;

        // is_Place_Enable can report true only in this state, once a pair is held and Y is at
        // unload.
        case En_Ablation_Stage_1_Move.S4200_ULD_HANDLER_2_PLACE_START:
          // [호출조건] ULD 핸들러2 Place 시퀀스 Ablation Stage 1 Place 대기
          if (_equip.after.uld_handler_2.ULD_Handler_2_Seq == ULD_Handler_2.En_ULD_Handler_2_Move.S0410_ULD_HANDLER_2_PLACE_WAIT)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S4210_ULD_HANDLER_2_PLACE_WAIT;
          }
          break;

        // The ULD handler pickers and both pickers of this class must all be at their S0000_WAIT
        // states on the same call. While either picker place sequence of this class is running,
        // the test fails.
        case En_Ablation_Stage_1_Move.S4210_ULD_HANDLER_2_PLACE_WAIT:
          // [리턴조건] ULD 핸들러2 Place1 BLow Off, Place2 Vacuum Off, 대기 Sequence 끝
          if (_equip.after.uld_handler_2.ULD_Handler_2_Picker_1_Seq == ULD_Handler_2.En_ULD_Handler_2_Picker_1.S0000_WAIT
            && _equip.after.uld_handler_2.ULD_Handler_2_Picker_2_Seq == ULD_Handler_2.En_ULD_Handler_2_Picker_2.S0000_WAIT
            && this.Ablation_Stage_1_Picker_1_Seq == En_Ablation_Stage_1_Picker_1.S0000_WAIT
            && this.Ablation_Stage_1_Picker_2_Seq == En_Ablation_Stage_1_Picker_2.S0000_WAIT)
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S4999_PLACE_TO_ULD_HANDLER_2_END;
          }
          break;

        case En_Ablation_Stage_1_Move.S4999_PLACE_TO_ULD_HANDLER_2_END:
          // The hand-off is done; Seq_Move_To_Loading has already run in this call, so it takes
          // S5000 on the next call.
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S5000_MOVE_TO_LOADING_START;
          break;
      }
    }

    /// <summary>
    /// Last phase. Y moves to the stored load position, and once it is there the move sequence
    /// returns to S0000_WAIT.
    /// </summary>
    public void Seq_Move_To_Loading()
    {
      switch (Ablation_Stage_1_Move_Seq)
      {
        case En_Ablation_Stage_1_Move.S5000_MOVE_TO_LOADING_START:
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S5100_ABLATION_STAGE_1_MOVE_TO_LOADING;
          break;

        // This state is reached after a hand-off, or directly from S4100 when the stage was empty.
        case En_Ablation_Stage_1_Move.S5100_ABLATION_STAGE_1_MOVE_TO_LOADING:
          // Y 이동: 로딩 Y
          if (Move_Y_Load_Position())
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S5110_ABLATION_STAGE_1_POSITION_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Move.S5110_ABLATION_STAGE_1_POSITION_CHECK:
          // Uses the same offset test as is_Pick_Enable, so a stage that finishes here also passes
          // that property's position check.
          if (Get_Is_Position_Y_1_Load())
          {
            Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S5999_MOVE_TO_LOADING_END;
          }
          break;

        case En_Ablation_Stage_1_Move.S5999_MOVE_TO_LOADING_END:
          // S0000_WAIT has no case, so the cycle stops here until the move field is set again.
          Ablation_Stage_1_Move_Seq = En_Ablation_Stage_1_Move.S0000_WAIT;
          break;
      }
    }

    /// <summary>
    /// Takes a panel from the LD handler 2 onto cups 1-1 and 1-2. It clears both blow valves and
    /// waits for the handler's picker 1 to be down at this stage. It then switches both vacuums on,
    /// waits for both vacuum sensors, and finally waits for the handler picker to rise.
    /// </summary>
    public void Seq_Picker_1_Pick_To_LD_Handler_2()
    {
      switch (Ablation_Stage_1_Picker_1_Seq)
      {
        // No method in this class assigns S0100_PICK_TO_LD_HANDLER_2_START. The pick starts when
        // the field is set to this value, and this step moves on at once.
        case En_Ablation_Stage_1_Picker_1.S0100_PICK_TO_LD_HANDLER_2_START:
          // [호출조건] LD Shuttle 2 Pick Sequence Ablation Stage 1 Pick 대기
          Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0200_ABLATION_STAGE_1_1_BLOW_OFF_CHECK;
          break;

        case En_Ablation_Stage_1_Picker_1.S0200_ABLATION_STAGE_1_1_BLOW_OFF_CHECK:
          // A blow output that already reads off skips its off step, while one that still reads on
          // is switched off first.
          if (Get_Blow_1_1_On_Check() == false)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0220_ABLATION_STAGE_1_2_BLOW_OFF_CHECK;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0210_ABLATION_STAGE_1_1_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0210_ABLATION_STAGE_1_1_BLOW_OFF:
          // 에어 블로우 #1-1 Off
          if (Set_Blow_1_1_On(false) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0220_ABLATION_STAGE_1_2_BLOW_OFF_CHECK;
          }
          break;

        // S0230 loops back here after switching 1-2 off, so that output is read back before the
        // handler check. S0210 goes on to S0220 without reading 1-1 again.
        case En_Ablation_Stage_1_Picker_1.S0220_ABLATION_STAGE_1_2_BLOW_OFF_CHECK:
          if (Get_Blow_1_2_On_Check() == false)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0240_LD_HANDLER_2_POSITION_CHECK;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0230_ABLATION_STAGE_1_2_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0230_ABLATION_STAGE_1_2_BLOW_OFF:
          // 에어 블로우 #1-2 Off
          if (Set_Blow_1_2_On(false) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0220_ABLATION_STAGE_1_2_BLOW_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0240_LD_HANDLER_2_POSITION_CHECK:
          // The LD handler 2's X and Y in-position tests for this stage must both pass on the same
          // call.
          if (_equip.before.ld_handler_2.Get_Is_Position_X_Ablation_1() == true && _equip.before.ld_handler_2.Get_Is_Position_Y_Ablation_1() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0250_LD_HANDLER_2_1_PICKER_DOWN_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0250_LD_HANDLER_2_1_PICKER_DOWN_CHECK:
          // The handler's picker 1 down command and its down sensor are required together, so the
          // stage vacuum opens only after the picker is reported down.
          if (_equip.before.ld_handler_2.Get_Picker_1_Down_Check() == true && _equip.before.ld_handler_2.Get_Picker_1_Down_Sensor_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0300_ABLATION_STAGE_1_1_VACUUM_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0300_ABLATION_STAGE_1_1_VACUUM_ON:
          // 진공 #1-1 On
          if (Set_Vacuum_1_1_On(true) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0310_ABLATION_STAGE_1_1_VACUUM_ON_CHECK;
          }
          break;

        // This reads back the valve output, not the vacuum sensor. If it reads off, the state
        // returns to S0300 and the output is written again, and the two states repeat until it
        // reads on.
        case En_Ablation_Stage_1_Picker_1.S0310_ABLATION_STAGE_1_1_VACUUM_ON_CHECK:
          if (Get_Vacuum_1_1_On_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0320_ABLATION_STAGE_1_2_VACUUM_ON;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0300_ABLATION_STAGE_1_1_VACUUM_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0320_ABLATION_STAGE_1_2_VACUUM_ON:
          // 진공 #1-2 On
          if (Set_Vacuum_1_2_On(true) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0330_ABLATION_STAGE_1_2_VACUUM_ON_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0330_ABLATION_STAGE_1_2_VACUUM_ON_CHECK:
          if (Get_Vacuum_1_2_On_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0340_ABLATION_STAGE_1_VACUUM_CHECK;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0320_ABLATION_STAGE_1_2_VACUUM_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0340_ABLATION_STAGE_1_VACUUM_CHECK:
          // Now the input sensors are checked: both cups must report vacuum. Nothing is rewritten
          // here, so a cup that never builds vacuum holds the sequence in this state.
          if (Get_Vacuum_1_1_Check() == true && Get_Vacuum_1_2_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0350_LD_HANDLER_2_1_PICKER_UP_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0350_LD_HANDLER_2_1_PICKER_UP_CHECK:
          // The handler picker must be commanded up and its up sensor must be on; only then does
          // the stage alone hold the panel.
          if (_equip.before.ld_handler_2.Get_Picker_1_Down_Check() == false && _equip.before.ld_handler_2.Get_Picker_1_Up_Sensor_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0999_PICK_TO_LD_HANDLER_2_END;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S0999_PICK_TO_LD_HANDLER_2_END:
          // Returning to S0000_WAIT lets S0110 of the move sequence go on.
          Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0000_WAIT;
          break;
      }
    }

    /// <summary>
    /// Hands the panel on cups 1-1 and 1-2 to the ULD handler 2. It waits for the stage at unload
    /// and for the handler at this stage with its picker 1 down and holding vacuum. It then
    /// releases both stage vacuums and blows both cups, waits for the handler picker to rise, and
    /// turns both blows off.
    /// </summary>
    public void Seq_Picker_1_Place_To_ULD_Handler_2()
    {
      switch (Ablation_Stage_1_Picker_1_Seq)
      {
        case En_Ablation_Stage_1_Picker_1.S1000_PLACE_TO_ULD_HANDLER_2_START:
          Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1100_ABLATION_STAGE_1_POSITION_CHECK;
          break;

        case En_Ablation_Stage_1_Picker_1.S1100_ABLATION_STAGE_1_POSITION_CHECK:
          // [호출조건] Ablation Stage 1 Unload Position
          if (Get_Is_Position_Y_1_Unload() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1110_ULD_HANDLER_2_POSITION_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1110_ULD_HANDLER_2_POSITION_CHECK:
          // As in the pick, the ULD handler's X and Y checks for this stage must both pass on the
          // same call.
          if (_equip.after.uld_handler_2.Get_Is_Position_X_Ablation_1() == true && _equip.after.uld_handler_2.Get_Is_Position_Y_Ablation_1() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1120_ULD_HANDLER_2_1_PICKER_DOWN_CHECK;
          }

          break;

        case En_Ablation_Stage_1_Picker_1.S1120_ULD_HANDLER_2_1_PICKER_DOWN_CHECK:
          if (_equip.after.uld_handler_2.Get_Picker_1_Down_Check() == true && _equip.after.uld_handler_2.Get_Picker_1_Down_Sensor_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1130_ULD_HANDLER_2_1_VACUUM_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1130_ULD_HANDLER_2_1_VACUUM_CHECK:
          // The stage vacuums are released only after the handler's picker 1 vacuum input reads
          // on, so one side or the other holds the panel at each step.
          if (_equip.after.uld_handler_2.Get_Vacuum_1_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1200_ABLATION_STAGE_1_1_VACUUM_OFF;
          }
          break;

        // Each off step is paired with a readback of the valve output, which returns here while
        // the output still reads on.
        case En_Ablation_Stage_1_Picker_1.S1200_ABLATION_STAGE_1_1_VACUUM_OFF:
          // 진공 #1-1 Off
          if (Set_Vacuum_1_1_On(false) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1210_ABLATION_STAGE_1_1_VACUUM_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1210_ABLATION_STAGE_1_1_VACUUM_OFF_CHECK:
          if (Get_Vacuum_1_1_On_Check() == false)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1220_ABLATION_STAGE_1_2_VACUUM_OFF;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1200_ABLATION_STAGE_1_1_VACUUM_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1220_ABLATION_STAGE_1_2_VACUUM_OFF:
          // 진공 #1-2 Off
          if (Set_Vacuum_1_2_On(false) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1230_ABLATION_STAGE_1_2_VACUUM_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1230_ABLATION_STAGE_1_2_VACUUM_OFF_CHECK:
          if (Get_Vacuum_1_2_On_Check() == false)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1300_ABLATION_STAGE_1_1_BLOW_ON;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1220_ABLATION_STAGE_1_2_VACUUM_OFF;
          }
          break;

        // Blow is switched on only after both vacuum outputs read off. It stays on until the
        // handler's picker 1 is reported up at S1400.
        case En_Ablation_Stage_1_Picker_1.S1300_ABLATION_STAGE_1_1_BLOW_ON:
          // 에어 블로우 #1-1 On
          if (Set_Blow_1_1_On(true) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1310_ABLATION_STAGE_1_1_BLOW_ON_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1310_ABLATION_STAGE_1_1_BLOW_ON_CHECK:
          if (Get_Blow_1_1_On_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1320_ABLATION_STAGE_1_2_BLOW_ON;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1300_ABLATION_STAGE_1_1_BLOW_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1320_ABLATION_STAGE_1_2_BLOW_ON:
          // 에어 블로우 #1-2 On
          if (Set_Blow_1_2_On(true) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1330_ABLATION_STAGE_1_2_BLOW_ON_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1330_ABLATION_STAGE_1_2_BLOW_ON_CHECK:
          if (Get_Blow_1_2_On_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1400_ULD_HANDLER_2_1_PICKER_UP_CHECK;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1320_ABLATION_STAGE_1_2_BLOW_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1400_ULD_HANDLER_2_1_PICKER_UP_CHECK:
          // The handler picker must be commanded up and its up sensor must be on before the blows
          // are switched off.
          if (_equip.after.uld_handler_2.Get_Picker_1_Down_Check() == false && _equip.after.uld_handler_2.Get_Picker_1_Up_Sensor_Check() == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1500_ABLATION_STAGE_1_1_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1500_ABLATION_STAGE_1_1_BLOW_OFF:
          // 에어 블로우 #1-1 Off
          if (Set_Blow_1_1_On(false) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1510_ABLATION_STAGE_1_1_BLOW_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1510_ABLATION_STAGE_1_1_BLOW_OFF_CHECK:
          if (Get_Blow_1_1_On_Check() == false)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1520_ABLATION_STAGE_1_2_BLOW_OFF;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1500_ABLATION_STAGE_1_1_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1520_ABLATION_STAGE_1_2_BLOW_OFF:
          // 에어 블로우 #1-2 Off
          if (Set_Blow_1_2_On(false) == true)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1530_ABLATION_STAGE_1_2_BLOW_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1530_ABLATION_STAGE_1_2_BLOW_OFF_CHECK:
          if (Get_Blow_1_2_On_Check() == false)
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1999_PLACE_TO_ULD_HANDLER_2_END;
          }
          else
          {
            Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S1520_ABLATION_STAGE_1_2_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_1.S1999_PLACE_TO_ULD_HANDLER_2_END:
          // Returning to S0000_WAIT is one of the four idle conditions that S4210 of the move
          // sequence waits for.
          Ablation_Stage_1_Picker_1_Seq = En_Ablation_Stage_1_Picker_1.S0000_WAIT;
          break;
      }
    }

    /// <summary>
    /// Same steps as Seq_Picker_1_Pick_To_LD_Handler_2, but for cups 2-1 and 2-2 with picker 2 of
    /// the LD handler 2. The handler position test is the same Ablation_1 X/Y check that picker 1
    /// uses.
    /// </summary>
    public void Seq_Picker_2_Pick_To_LD_Handler_2()
    {
      switch (Ablation_Stage_1_Picker_2_Seq)
      {
        case En_Ablation_Stage_1_Picker_2.S0100_PICK_TO_LD_HANDLER_2_START:
          // [호출조건] LD Shuttle 2 Pick Sequence Ablation Stage 1 Pick 대기
          Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0200_ABLATION_STAGE_2_1_BLOW_OFF_CHECK;
          break;

        case En_Ablation_Stage_1_Picker_2.S0200_ABLATION_STAGE_2_1_BLOW_OFF_CHECK:
          if (Get_Blow_2_1_On_Check() == false)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0220_ABLATION_STAGE_2_2_BLOW_OFF_CHECK;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0210_ABLATION_STAGE_2_1_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0210_ABLATION_STAGE_2_1_BLOW_OFF:
          // 에어 블로우 #2-1 Off
          if (Set_Blow_2_1_On(false) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0220_ABLATION_STAGE_2_2_BLOW_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0220_ABLATION_STAGE_2_2_BLOW_OFF_CHECK:
          if (Get_Blow_2_2_On_Check() == false)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0240_LD_HANDLER_2_POSITION_CHECK;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0230_ABLATION_STAGE_2_2_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0230_ABLATION_STAGE_2_2_BLOW_OFF:
          // 에어 블로우 #2-2 Off
          if (Set_Blow_2_2_On(false) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0220_ABLATION_STAGE_2_2_BLOW_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0240_LD_HANDLER_2_POSITION_CHECK:
          if (_equip.before.ld_handler_2.Get_Is_Position_X_Ablation_1() == true && _equip.before.ld_handler_2.Get_Is_Position_Y_Ablation_1() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0250_LD_HANDLER_2_2_PICKER_DOWN_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0250_LD_HANDLER_2_2_PICKER_DOWN_CHECK:
          // Picker 2 of the handler must be down by both command and sensor before the 2-x vacuums
          // open.
          if (_equip.before.ld_handler_2.Get_Picker_2_Down_Check() == true && _equip.before.ld_handler_2.Get_Picker_2_Down_Sensor_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0300_ABLATION_STAGE_2_1_VACUUM_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0300_ABLATION_STAGE_2_1_VACUUM_ON:
          // 진공 #2-1 On
          if(Set_Vacuum_2_1_On(true) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0310_ABLATION_STAGE_2_1_VACUUM_ON_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0310_ABLATION_STAGE_2_1_VACUUM_ON_CHECK:
          if (Get_Vacuum_2_1_On_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0320_ABLATION_STAGE_2_2_VACUUM_ON;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0300_ABLATION_STAGE_2_1_VACUUM_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0320_ABLATION_STAGE_2_2_VACUUM_ON:
          // 진공 #2-2 On
          if (Set_Vacuum_2_2_On(true) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0330_ABLATION_STAGE_2_2_VACUUM_ON_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0330_ABLATION_STAGE_2_2_VACUUM_ON_CHECK:
          if (Get_Vacuum_2_2_On_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0340_ABLATION_STAGE_2_VACUUM_CHECK;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0320_ABLATION_STAGE_2_2_VACUUM_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0340_ABLATION_STAGE_2_VACUUM_CHECK:
          // Both 2-x vacuum sensors must read on; the picker 1 cups play no part in this test.
          if (Get_Vacuum_2_1_Check() == true && Get_Vacuum_2_2_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0350_LD_HANDLER_2_2_PICKER_UP_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0350_LD_HANDLER_2_2_PICKER_UP_CHECK:
          // The handler's picker 2 must be commanded up and its up sensor on before this pick
          // ends.
          if (_equip.before.ld_handler_2.Get_Picker_2_Down_Check() == false && _equip.before.ld_handler_2.Get_Picker_2_Up_Sensor_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0999_PICK_TO_LD_HANDLER_2_END;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S0999_PICK_TO_LD_HANDLER_2_END:
          Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0000_WAIT;
          break;
      }
    }

    /// <summary>
    /// Same steps as the picker 1 place, but for cups 2-1 and 2-2. It waits on picker 2 of the ULD
    /// handler 2 and on that handler's Get_Vacuum_2_Check input before releasing.
    /// </summary>
    public void Seq_Picker_2_Place_To_ULD_Handler_2()
    {
      switch (Ablation_Stage_1_Picker_2_Seq)
      {
        case En_Ablation_Stage_1_Picker_2.S1000_PLACE_TO_ULD_HANDLER_2_START:
          Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1100_ABLATION_STAGE_1_POSITION_CHECK;
          break;

        case En_Ablation_Stage_1_Picker_2.S1100_ABLATION_STAGE_1_POSITION_CHECK:
          // [호출조건] Ablation Stage 1 Unload Position
          if (Get_Is_Position_Y_1_Unload() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1110_ULD_HANDLER_2_POSITION_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1110_ULD_HANDLER_2_POSITION_CHECK:
          if (_equip.after.uld_handler_2.Get_Is_Position_X_Ablation_1() == true && _equip.after.uld_handler_2.Get_Is_Position_Y_Ablation_1() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1120_ULD_HANDLER_2_2_PICKER_DOWN_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1120_ULD_HANDLER_2_2_PICKER_DOWN_CHECK:
          if (_equip.after.uld_handler_2.Get_Picker_2_Down_Check() == true && _equip.after.uld_handler_2.Get_Picker_2_Down_Sensor_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1130_ULD_HANDLER_2_2_VACUUM_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1130_ULD_HANDLER_2_2_VACUUM_CHECK:
          // The stage's 2-x vacuums are released only after the ULD handler reports its picker 2
          // vacuum on.
          if (_equip.after.uld_handler_2.Get_Vacuum_2_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1200_ABLATION_STAGE_2_1_VACUUM_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1200_ABLATION_STAGE_2_1_VACUUM_OFF:
          // 진공 #2-1 Off
          if (Set_Vacuum_2_1_On(false) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1210_ABLATION_STAGE_2_1_VACUUM_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1210_ABLATION_STAGE_2_1_VACUUM_OFF_CHECK:
          if (Get_Vacuum_2_1_On_Check() == false)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1220_ABLATION_STAGE_2_2_VACUUM_OFF;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1200_ABLATION_STAGE_2_1_VACUUM_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1220_ABLATION_STAGE_2_2_VACUUM_OFF:
          // 진공 #2-2 Off
          if (Set_Vacuum_2_2_On(false) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1230_ABLATION_STAGE_2_2_VACUUM_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1230_ABLATION_STAGE_2_2_VACUUM_OFF_CHECK:
          if (Get_Vacuum_2_2_On_Check() == false)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1300_ABLATION_STAGE_2_1_BLOW_ON;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1220_ABLATION_STAGE_2_2_VACUUM_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1300_ABLATION_STAGE_2_1_BLOW_ON:
          // 에어 블로우 #2-1 On
          if (Set_Blow_2_1_On(true) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1310_ABLATION_STAGE_2_1_BLOW_ON_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1310_ABLATION_STAGE_2_1_BLOW_ON_CHECK:
          if (Get_Blow_2_1_On_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1320_ABLATION_STAGE_2_2_BLOW_ON;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1300_ABLATION_STAGE_2_1_BLOW_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1320_ABLATION_STAGE_2_2_BLOW_ON:
          // 에어 블로우 #2-2 On
          if (Set_Blow_2_2_On(true) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1330_ABLATION_STAGE_2_2_BLOW_ON_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1330_ABLATION_STAGE_2_2_BLOW_ON_CHECK:
          if (Get_Blow_2_2_On_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1400_ULD_HANDLER_2_2_PICKER_UP_CHECK;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1320_ABLATION_STAGE_2_2_BLOW_ON;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1400_ULD_HANDLER_2_2_PICKER_UP_CHECK:
          // Blows 2-1 and 2-2 stay on until picker 2 of the ULD handler is commanded up and its up
          // sensor reads on.
          if (_equip.after.uld_handler_2.Get_Picker_2_Down_Check() == false && _equip.after.uld_handler_2.Get_Picker_2_Up_Sensor_Check() == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1500_ABLATION_STAGE_2_1_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1500_ABLATION_STAGE_2_1_BLOW_OFF:
          // 에어 블로우 #2-1 Off
          if (Set_Blow_2_1_On(false) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1510_ABLATION_STAGE_2_1_BLOW_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1510_ABLATION_STAGE_2_1_BLOW_OFF_CHECK:
          if (Get_Blow_2_1_On_Check() == false)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1520_ABLATION_STAGE_2_2_BLOW_OFF;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1500_ABLATION_STAGE_2_1_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1520_ABLATION_STAGE_2_2_BLOW_OFF:
          // 에어 블로우 #2-2 Off
          if (Set_Blow_2_2_On(false) == true)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1530_ABLATION_STAGE_2_2_BLOW_OFF_CHECK;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1530_ABLATION_STAGE_2_2_BLOW_OFF_CHECK:
          if (Get_Blow_2_2_On_Check() == false)
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1999_PLACE_TO_ULD_HANDLER_2_END;
          }
          else
          {
            Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S1520_ABLATION_STAGE_2_2_BLOW_OFF;
          }
          break;

        case En_Ablation_Stage_1_Picker_2.S1999_PLACE_TO_ULD_HANDLER_2_END:
          // An idle picker 2 is the last condition S4210 needs, alongside the other three picker
          // fields.
          Ablation_Stage_1_Picker_2_Seq = En_Ablation_Stage_1_Picker_2.S0000_WAIT;
          break;
      }
    }
    #endregion sequence

    #region Check func
    /// <summary>
    /// Looks up the panel record stored under Ablation_1_1 at index 0 in the shared
    /// Panel_Info_Manager instance.
    /// </summary>
    public Panel_Info Get_Panel_Info_1_1()
    {
      return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_1, 0);
    }

    /// <summary>
    /// Same lookup, for the record stored under Ablation_1_2.
    /// </summary>
    public Panel_Info Get_Panel_Info_1_2()
    {
      return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_2, 0);
    }

    /// <summary>
    /// Reads the value stored under Ablation_Y_1_Actual_Position through _equip.sm and parses its
    /// text form as a double. This is the same position the Get_Is_Position_ helpers compare; the
    /// sequences' own position checks call Ablation_Stage_Y_1.Is_Inposition instead.
    /// </summary>
    public double Get_Current_Position_Y_1()
    {
      object valueObject;
      _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_1_Actual_Position, out valueObject);
      // double.Parse uses the current culture and throws if the text is not a number, so an
      // unexpected stored value surfaces as an exception in the calling scan.
      double current_Position = double.Parse(valueObject.ToString());
      return current_Position;
    }

    /// <summary>
    /// Compares the actual Y position with the stored load position. is_Pick_Enable and S5110 of
    /// the move sequence rely on it.
    /// </summary>
    public bool Get_Is_Position_Y_1_Load()
    {
      // - Y 현재 위치 체크
      // - 로딩 Y 위치
      object valueObject;
      _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_1_Actual_Position, out valueObject);
      double current_Position = double.Parse(valueObject.ToString());

      // Example with Inposition_Offset at 0.05: actual 120.03 against load 120.00 differs by 0.03,
      // which gives true; actual 120.08 differs by 0.08, which gives false.
      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Load_Position, out valueObject);
      double load_Position = double.Parse(string.Format("{0}", valueObject));

      // A position more than Inposition_Offset away reads as not at load. The sequences wait on
      // this, so they hold until the axis is within that offset.
      return (Math.Abs(current_Position - load_Position) <= _equip.Setting.Inposition_Offset);
    }

    /// <summary>
    /// Same tolerance test, against the stored ablation position.
    /// </summary>
    public bool Get_Is_Position_Y_1_Ablation()
    {
      // - Y 현재 위치 체크
      // - Ablation Y 위치
      object valueObject;
      _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_1_Actual_Position, out valueObject);
      double current_Position = double.Parse(valueObject.ToString());

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Ablation_Position, out valueObject);
      double ablation_Positoin = double.Parse(string.Format("{0}", valueObject));

      return (Math.Abs(current_Position - ablation_Positoin) <= _equip.Setting.Inposition_Offset);
    }

    /// <summary>
    /// Same tolerance test, against the stored plasma position.
    /// </summary>
    public bool Get_Position_Y_1_Plasma()
    {
      // - Y 현재 위치 체크
      // - Plasma Y 위치
      object valueObject;
      _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_1_Actual_Position, out valueObject);
      double current_Position = double.Parse(valueObject.ToString());

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Plasma_Position, out valueObject);
      double plasma_Position = double.Parse(string.Format("{0}", valueObject));

      return (Math.Abs(current_Position - plasma_Position) <= _equip.Setting.Inposition_Offset);
    }

    /// <summary>
    /// Same tolerance test, against the stored unload position. is_Place_Enable, S4120 and both
    /// picker place sequences wait on it.
    /// </summary>
    public bool Get_Is_Position_Y_1_Unload()
    {
      object valueObject;
      _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_1_Actual_Position, out valueObject);
      double current_Position = double.Parse(valueObject.ToString());

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Unload_Position, out valueObject);
      double unload_Position = double.Parse(string.Format("{0}", valueObject));

      return (Math.Abs(current_Position - unload_Position) <= _equip.Setting.Inposition_Offset);
    }

    /// <summary>
    /// Issues an absolute move to the stored load position at the stored load velocity. Both values
    /// are read fresh on each call, so an edited parameter applies to the next move. The return
    /// value is whatever Move_Absolute_Pos reports, and S5100 moves on only when it is true.
    /// </summary>
    public bool Move_Y_Load_Position()
    {
      object valueObject;
      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Load_Position, out valueObject);
      double position = double.Parse(string.Format("{0}", valueObject));

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Load_Velocity, out valueObject);
      double velocity = double.Parse(string.Format("{0}", valueObject));

      return Ablation_Stage_Y_1.Move_Absolute_Pos(position, velocity);
    }

    /// <summary>
    /// Same pattern, using the stored ablation position and ablation velocity.
    /// </summary>
    public bool Move_Y_Ablation_Position()
    {
      object valueObject;

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Ablation_Position, out valueObject);
      double position = double.Parse(string.Format("{0}", valueObject));

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Ablation_Velocity, out valueObject);
      double velocity = double.Parse(string.Format("{0}", valueObject));

      return Ablation_Stage_Y_1.Move_Absolute_Pos(position, velocity);
    }

    /// <summary>
    /// Same pattern, using the stored plasma position and plasma velocity.
    /// </summary>
    public bool Move_Y_Plasma_Position()
    {
      object valueObject;

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Plasma_Position, out valueObject);
      double position = double.Parse(string.Format("{0}", valueObject));

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Plasma_Velocity, out valueObject);
      double velocity = double.Parse(string.Format("{0}", valueObject));

      return Ablation_Stage_Y_1.Move_Absolute_Pos(position, velocity);
    }

    /// <summary>
    /// Same pattern, using the stored unload position and unload velocity; S4110 retries it until
    /// it returns true.
    /// </summary>
    public bool Move_Y_Unload_Position()
    {
      object valueObject;
      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Unload_Position, out valueObject);
      double position = double.Parse(string.Format("{0}", valueObject));

      _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Unload_Velocity, out valueObject);
      double velocity = double.Parse(string.Format("{0}", valueObject));

      return Ablation_Stage_Y_1.Move_Absolute_Pos(position, velocity);
    }

    /// <summary>
    /// The _On_Check getters read back the solenoid valve outputs, which show what was commanded.
    /// The Get_Vacuum_x_x_Check getters read the vacuum sensor inputs. The sequences use the
    /// outputs to confirm a write and the inputs to confirm that a panel is held.
    /// </summary>
    public bool Get_Vacuum_1_1_On_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_1_1_Vaccum_On_Sol_Valve);
    }

    /// <summary>
    /// Reads back the cup 1-1 blow output. The pick sequence clears it before opening vacuum, and
    /// the place sequence sets it only after the vacuum outputs read off.
    /// </summary>
    public bool Get_Blow_1_1_On_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_1_1_Blow_On_Sol_Valve);
    }

    /// <summary>
    /// Sensor input for cup 1-1. The enable properties and the vacuum check states pair it with 1-2
    /// to decide whether pair 1 holds a panel.
    /// </summary>
    public bool Get_Vacuum_1_1_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Input(InputData.Ablation_Stage_1_1_Vaccum_On_Check);
    }

    public bool Get_Vacuum_1_2_On_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_1_2_Vaccum_On_Sol_Valve);
    }

    public bool Get_Blow_1_2_On_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_1_2_Blow_On_Sol_Valve);
    }

    public bool Get_Vacuum_1_2_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Input(InputData.Ablation_Stage_1_2_Vaccum_On_Check);
    }

    public bool Get_Vacuum_2_1_On_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_2_1_Vaccum_On_Sol_Valve);
    }

    public bool Get_Blow_2_1_On_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_2_1_Blow_On_Sol_Valve);
    }

    /// <summary>
    /// Sensor input for cup 2-1; it is paired with 2-2 in the same way for pair 2.
    /// </summary>
    public bool Get_Vacuum_2_1_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Input(InputData.Ablation_Stage_2_1_Vaccum_On_Check);
    }

    public bool Get_Vacuum_2_2_On_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_2_2_Vaccum_On_Sol_Valve);
    }

    public bool Get_Blow_2_2_On_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_2_2_Blow_On_Sol_Valve);
    }

    public bool Get_Vacuum_2_2_Check()
    {
      return _equip.Board_Control.IO_manager.Get_Input(InputData.Ablation_Stage_2_2_Vaccum_On_Check);
    }

    /// <summary>
    /// Writes the cup 1-1 vacuum valve output. The sequences move on only when this returns true,
    /// and otherwise call it again on the next scan.
    /// </summary>
    public bool Set_Vacuum_1_1_On(bool onoff)
    {
      return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_1_1_Vaccum_On_Sol_Valve, onoff);
    }

    /// <summary>
    /// Writes the cup 1-1 blow valve output. In the place sequence it is switched on only after
    /// both vacuum outputs read off, and off only after the handler picker is up.
    /// </summary>
    public bool Set_Blow_1_1_On(bool onoff)
    {
      return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_1_1_Blow_On_Sol_Valve, onoff);
    }

    public bool Set_Vacuum_1_2_On(bool onoff)
    {
      return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_1_2_Vaccum_On_Sol_Valve, onoff);
    }

    public bool Set_Blow_1_2_On(bool onoff)
    {
      return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_1_2_Blow_On_Sol_Valve, onoff);
    }

    public bool Set_Vacuum_2_1_On(bool onoff)
    {
      return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_2_1_Vaccum_On_Sol_Valve, onoff);
    }

    public bool Set_Blow_2_1_On(bool onoff)
    {
      return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_2_1_Blow_On_Sol_Valve, onoff);
    }

    public bool Set_Vacuum_2_2_On(bool onoff)
    {
      return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_2_2_Vaccum_On_Sol_Valve, onoff);
    }

    public bool Set_Blow_2_2_On(bool onoff)
    {
      return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_2_2_Blow_On_Sol_Valve, onoff);
    }
    #endregion Check func
  }
}
