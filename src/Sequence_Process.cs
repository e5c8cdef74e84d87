/*
 * Holds the processing units, all constructed from the same Equipment and exposed as public fields
 * rather than properties: two ablation stages, a fine-align unit, an ablation unit and a plasma
 * unit. Seq_Logic steps them in that order. Is_Home_Complete needs all five homed, while
 * Panel_Exist looks only at the two ablation stages. Two SequenceTimer objects and two stored tact
 * values are kept alongside for other code.
 */
namespace TALVIZO
{
    public class Sequence_Process
    {
        private Equipment _equip;

        /// <summary>
        /// The status properties below read these fields directly. They therefore rely on the
        /// constructor having filled all five, and on no caller replacing them with null.
        /// </summary>
        public AblationStage1 ablation_stage_1;
        public AblationStage2 ablation_stage_2;
        public Fine_Align fine_align;
        public Ablation ablation;
        public Plasma plasma;


        public bool Is_Home_Complete
        {
            get
            {
                return ablation_stage_1.IsHomeComplete && ablation_stage_2.IsHomeComplete &&
                       fine_align.IsHomeComplete && ablation.IsHomeComplete && plasma.IsHomeComplete;
            }
        }

        /// <summary>
        /// The fine-align, ablation and plasma units are not consulted here, only the two ablation
        /// stages.
        /// </summary>
        public bool Panel_Exist
        {
            get { return ablation_stage_1.IsExist || ablation_stage_2.IsExist; }
        }

        /// <summary>
        /// Both timers exist from construction. TactTime1 and TactTime2 only change when a caller
        /// assigns through their setters.
        /// </summary>
        private SequenceTimer _tactTime1 = new SequenceTimer();
        private SequenceTimer _tactTime2 = new SequenceTimer();

        public SequenceTimer TactTime1
        {
            get { return _tactTime1; }
            set { _tactTime1 = value; }
        }

        public SequenceTimer TactTime2
        {
            get { return _tactTime2; }
            set { _tactTime2 = value; }
        }


        /// <summary>
        /// Each starts at 0.0 until the matching setter overload stores a value in seconds.
        /// </summary>
        private double dTactTimeAblation1 = 0.0;
        private double dTactTimeAblation2 = 0.0;

        public Sequence_Process(Equipment _equip)
        {
            this._equip = _equip;
            ablation_stage_1 = new AblationStage1(_equip);
            ablation_stage_2 = new AblationStage2(_equip);
            fine_align = new Fine_Align(_equip);
            ablation = new Ablation(_equip);
            plasma = new Plasma(_equip);
        }

        //Ablation #1, Ablation #2
        public void Seq_Logic()
        {
            // One call runs ablation stage 1, ablation stage 2, fine align, ablation, then plasma,
            // each once.
            ablation_stage_1.ExecuteProcess();
            ablation_stage_2.ExecuteProcess();
            fine_align.ExecuteProcess();
            ablation.ExecuteProcess();
            plasma.ExecuteProcess();
        }

        //Ablation #1, Ablation #2
        public void TactTimeAblation1(double dSecond)
        {
            dTactTimeAblation1 = dSecond;
        }

        public void TactTimeAblation2(double dSecond)
        {
            dTactTimeAblation2 = dSecond;
        }

        /// <summary>
        /// Same name as the setter; this parameterless form returns the last stored value.
        /// </summary>
        public double TactTimeAblation1()
        {
            return dTactTimeAblation1;
        }

        public double TactTimeAblation2()
        {
            return dTactTimeAblation2;
        }
    }
}
