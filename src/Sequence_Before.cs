/*
 * Groups the loader-side units used before processing: a reverse stage, a pre-align stage and a
 * loader handler, each built with the shared Equipment. Seq_Logic gives each unit one
 * ExecuteProcess call. Is_Home_Complete and Panel_Exist combine the units' flags. Three tact-time
 * overload pairs keep a value in seconds for other code to write and read.
 */
namespace TALVIZO
{
    public class Sequence_Before
    {
        private Equipment _equip;

        private LoaderReverseStage _reverseStage;

        //Loader
        private Pre_Align_Stage _preAlignStage;

        private LoaderHandler2 _handler2;

        /// <summary>
        /// Requires all three units homed. A single unit that has not finished homing makes the
        /// whole check false.
        /// </summary>
        public bool Is_Home_Complete
        {
            get { return ReverseStage.IsHomeComplete && PreAlignStage.IsHomeComplete && Handler2.IsHomeComplete; }
        }

        /// <summary>
        /// A panel on any single unit is enough to make this true.
        /// </summary>
        public bool Panel_Exist
        {
            get { return ReverseStage.IsExist || PreAlignStage.IsExist || Handler2.IsExist; }
        }

        //Loader
        public Pre_Align_Stage PreAlignStage
        {
            get { return _preAlignStage; }
            set { _preAlignStage = value; }
        }

        public LoaderReverseStage ReverseStage
        {
            get { return _reverseStage; }
            set { _reverseStage = value; }
        }


        public LoaderHandler2 Handler2
        {
            get { return _handler2; }
            set { _handler2 = value; }
        }

        /// <summary>
        /// All three values start at 0.0 until the matching setter overload stores a value.
        /// </summary>
        private double dTactTimePreAlignStage = 0.0;
        private double dTactTimeLDHandler2 = 0.0;
        private double dTactTimeLDReverseStage = 0.0;

        public Sequence_Before(Equipment _equip)
        {
            this._equip = _equip;

            ReverseStage = new LoaderReverseStage(_equip);
            //Loader
            PreAlignStage = new Pre_Align_Stage(_equip);
            Handler2 = new LoaderHandler2(_equip);
        }

        /// <summary>
        /// The handler runs first here even though the constructor builds it last. Construction
        /// order has no effect on this call order.
        /// </summary>
        public void Seq_Logic()
        {
            Handler2.ExecuteProcess();
            ReverseStage.ExecuteProcess();
            PreAlignStage.ExecuteProcess();
        }

        /// <summary>
        /// The setter and getter share a name and differ only by the parameter. For example,
        /// TactTimePreAlignStage(1.5) stores 1.5, and TactTimePreAlignStage() then returns 1.5.
        /// </summary>
        public void TactTimePreAlignStage(double dSecond)
        {
            dTactTimePreAlignStage = dSecond;
        }
        public void TactTimeLDHandler2(double dSecond)
        {
            dTactTimeLDHandler2 = dSecond;
        }

        public void TactTimeLDReverseStage(double dSecond)
        {
            dTactTimeLDReverseStage = dSecond;
        }

        public double TactTimePreAlignStage()
        {
            return dTactTimePreAlignStage;
        }
        public double TactTimeLDHandler2()
        {
            return dTactTimeLDHandler2;
        }

        public double TactTimeLDReverseStage()
        {
            return dTactTimeLDReverseStage;
        }
    }
}
