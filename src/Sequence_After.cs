/*
 * Groups three after-process units, built on the same Equipment: an unloader handler, an unloader
 * reverse stage and an AOI stage. Seq_Logic gives each unit one ExecuteProcess call.
 * Is_Home_Complete and Panel_Exist fold the units' flags into single answers. The tact-time
 * overload pairs hold a last value in seconds for other code to set and read.
 */
namespace TALVIZO
{
    public class Sequence_After
    {
        private Equipment _equip;

        private UnloaderHandler2 _handler2;

        private UnloaderReverseStage _reverseStage;

        private AoiStage _aoiStage;

        /// <summary>
        /// True only when all three units report home complete. The constructor creates all three,
        /// so this can be read right after construction.
        /// </summary>
        public bool Is_Home_Complete
        {
            get { return Handler2.IsHomeComplete && ReverseStage.IsHomeComplete && AoiStage.IsHomeComplete; }
        }

        /// <summary>
        /// Any one unit holding a panel makes this true. The AOI stage is checked first, and
        /// evaluation stops at the first true unit.
        /// </summary>
        public bool Panel_Exist
        {
            get { return AoiStage.IsExist || ReverseStage.IsExist || Handler2.IsExist; }
        }

        public UnloaderHandler2 Handler2
        {
            get { return _handler2; }
            set { _handler2 = value; }
        }

        public UnloaderReverseStage ReverseStage
        {
            get { return _reverseStage; }
            set { _reverseStage = value; }
        }

        public AoiStage AoiStage
        {
            get { return _aoiStage; }
            set { _aoiStage = value; }
        }

        /// <summary>
        /// Each tact value starts at 0.0. Its setter overload stores the value unchanged, with no
        /// range check.
        /// </summary>
        private double dTactTimeUldHandler2 = 0.0;
        private double dTactTimeUldReverseStage = 0.0;

        private double dTactTimeAoiStage = 0.0;

        public Sequence_After(Equipment _equip)
        {
            this._equip = _equip;

            Handler2 = new UnloaderHandler2(_equip);
            ReverseStage = new UnloaderReverseStage(_equip);
            AoiStage = new AoiStage(_equip);
        }


        /// <summary>
        /// One call runs the handler, then the reverse stage, then the AOI stage, each exactly
        /// once.
        /// </summary>
        public void Seq_Logic()
        {
            Handler2.ExecuteProcess();
            ReverseStage.ExecuteProcess();
            AoiStage.ExecuteProcess();
        }


        //ULD Handler #2
        public void TactTimeUldHandler2(double dSecond)
        {
            dTactTimeUldHandler2 = dSecond;
        }
        /// <summary>
        /// Same name as the setter, told apart only by having no parameter. It returns the last
        /// stored value, or 0.0 if nothing was stored.
        /// </summary>
        public double TactTimeUldHandler2()
        {
            return dTactTimeUldHandler2;
        }


        //ULD Rev. Stage
        public void TactTimeUldReverseStage(double dSecond)
        {
            dTactTimeUldReverseStage = dSecond;
        }
        public double TactTimeUldReverseStage()
        {
            return dTactTimeUldReverseStage;
        }

        //Aoi Stage
        public void TactTimeAoiStage(double dSecond)
        {
            dTactTimeAoiStage = dSecond;
        }
        public double TactTimeAoiStage()
        {
            return dTactTimeAoiStage;
        }
    }
}
