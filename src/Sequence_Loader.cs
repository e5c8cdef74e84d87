/*
 * Bundles the six loader units, all created from the same Equipment: input and output conveyors,
 * input and output lifts, a tray transfer and the first loader handler. Seq_Logic steps them in a
 * fixed order from the input conveyor to the handler. Homing needs all six units, but panel
 * presence looks at the handler alone. A SequenceTimer and six stored tact values sit beside the
 * units for other code to read and write; nothing here connects them to the units' processing.
 */
namespace TALVIZO
{
    public class Sequence_Loader
    {
        private Equipment _equip;

        private LoaderConveyorIn _conveyorIn;
        private LoaderConveyorOut _conveyorOut;
        private LoaderLiftIn _liftIn;
        private LoaderLiftOut _liftOut;

        private LoaderTrayTransfer _trayTransfer;
        private LoaderHandler1 _handler1;

        /// <summary>
        /// False if any of the six units is not yet homed. Evaluation stops at the first unit that
        /// is not.
        /// </summary>
        public bool Is_Home_Complete
        {
            get
            {
                return ConveyorIn.IsHomeComplete && ConveyorOut.IsHomeComplete && LiftIn.IsHomeComplete &&
                       LiftOut.IsHomeComplete && TrayTransfer.IsHomeComplete && Handler1.IsHomeComplete;
            }
        }

        /// <summary>
        /// Only Handler1 is consulted, so a panel anywhere else in the loader does not make this
        /// true.
        /// </summary>
        public bool Panel_Exist
        {
            get { return Handler1.IsExist; }
        }

        /// <summary>
        /// Unlike the other unit properties, ConveyorOut can be replaced only from inside this
        /// class. The constructor sets it once.
        /// </summary>
        public LoaderConveyorOut ConveyorOut
        {
            get => _conveyorOut;
            private set => _conveyorOut = value;
        }

        public LoaderConveyorIn ConveyorIn
        {
            get { return _conveyorIn; }
            set { _conveyorIn = value; }
        }

        public LoaderLiftIn LiftIn
        {
            get { return _liftIn; }
            set { _liftIn = value; }
        }

        public LoaderLiftOut LiftOut
        {
            get { return _liftOut; }
            set { _liftOut = value; }
        }

        public LoaderTrayTransfer TrayTransfer
        {
            get { return _trayTransfer; }
            set { _trayTransfer = value; }
        }

        public LoaderHandler1 Handler1
        {
            get { return _handler1; }
            set { _handler1 = value; }
        }

        /// <summary>
        /// Created together with the instance, so TactTime holds a timer from the start. Assigning
        /// TactTime swaps in another timer object.
        /// </summary>
        private SequenceTimer _tactTime = new SequenceTimer();

        public SequenceTimer TactTime
        {
            get { return _tactTime; }
            set { _tactTime = value; }
        }

        /// <summary>
        /// Six values in seconds, each 0.0 until its setter overload runs. None of them is read or
        /// written by the TactTime timer.
        /// </summary>
        private double dTactTimeLDConveyorIn = 0.0;
        private double dTactTimeLDTrayIn = 0.0;
        private double dTactTimeLDConveyorEmpty = 0.0;
        private double dTactTimeLDTrayEmpty = 0.0;
        private double dTactTimeLDTrayTr = 0.0;
        private double dTactTimeLDHandler1 = 0.0;

        /// <summary>
        /// Every unit receives the same Equipment. Construction order here does not decide run
        /// order; Seq_Logic does.
        /// </summary>
        public Sequence_Loader(Equipment _equip)
        {
            this._equip = _equip;
            ConveyorIn = new LoaderConveyorIn(_equip);
            LiftIn = new LoaderLiftIn(_equip);
            ConveyorOut = new LoaderConveyorOut(_equip);
            LiftOut = new LoaderLiftOut(_equip);
            TrayTransfer = new LoaderTrayTransfer(_equip);
            Handler1 = new LoaderHandler1(_equip);
        }

        /// <summary>
        /// The order is input conveyor, input lift, output conveyor, output lift, tray transfer,
        /// then handler, with one ExecuteProcess call each.
        /// </summary>
        public void Seq_Logic()
        {
            ConveyorIn.ExecuteProcess();
            LiftIn.ExecuteProcess();
            ConveyorOut.ExecuteProcess();
            LiftOut.ExecuteProcess();
            TrayTransfer.ExecuteProcess();
            Handler1.ExecuteProcess();
        }

        //Conveyor In, Out

        public void TactTimeLDConveyorIn(double dSecond)
        {
            dTactTimeLDConveyorIn = dSecond;
        }

        /// <summary>
        /// Returns whatever the last TactTimeLDConveyorIn(double) call stored, or 0.0 if it was
        /// never called.
        /// </summary>
        public double TactTimeLDConveyorIn()
        {
            return dTactTimeLDConveyorIn;
        }

        public void TactTimeLDTrayIn(double dSecond)
        {
            dTactTimeLDTrayIn = dSecond;
        }

        public double TactTimeLDTrayIn()
        {
            return dTactTimeLDTrayIn;
        }

        public void TactTimeLDConveyorEmpty(double dSecond)
        {
            dTactTimeLDConveyorEmpty = dSecond;
        }

        public double TactTimeLDConveyorEmpty()
        {
            return dTactTimeLDConveyorEmpty;
        }

        public void TactTimeLDTrayEmpty(double dSecond)
        {
            dTactTimeLDTrayEmpty = dSecond;
        }

        public double TactTimeLDTrayEmpty()
        {
            return dTactTimeLDTrayEmpty;
        }

        /// <summary>
        /// The tray transfer value follows the same pattern: the setter overload stores seconds
        /// unchanged and the getter overload returns them.
        /// </summary>
        public void TactTimeLDTrayTr(double dSecond)
        {
            dTactTimeLDTrayTr = dSecond;
        }

        public double TactTimeLDTrayTr()
        {
            return dTactTimeLDTrayTr;
        }


        public void TactTimeLDHandler1(double dSecond)
        {
            dTactTimeLDHandler1 = dSecond;
        }

        /// <summary>
        /// The parameterless overload returns the last handler value stored, with no conversion.
        /// </summary>
        public double TactTimeLDHandler1()
        {
            return dTactTimeLDHandler1;
        }
    }
}
