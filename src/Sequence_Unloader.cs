/*
 * Groups the seven unloader units, each built with the shared Equipment: input and output
 * conveyors, an input lift, OK and NG lifts, a tray transfer and the first unloader handler.
 * Seq_Logic steps the conveyors first, then the handler, then the lifts and the tray transfer.
 * Is_Home_Complete needs all seven homed, while Panel_Exist reads only the handler. Two stored
 * tact values, one for OK and one for NG, and a SequenceTimer are kept for other code.
 */
namespace TALVIZO
{
    public class Sequence_Unloader
    {
        private Equipment _equip;

        private UnloaderConveyorIn _conveyorIn;
        private UnloaderConveyorOut _conveyorOut;
        private UnloaderLiftIn _liftIn;

        /// <summary>
        /// This field and its property sit apart from the others but behave the same way: a plain
        /// get and set with no check.
        /// </summary>
        private UnloaderLiftOk liftOk;
        public UnloaderLiftOk LiftOk
        {
            get { return liftOk; }
            set { liftOk = value; }
        }

        private UnloaderLiftNg _liftNg;

        private UnloaderTrayTransfer _trayTransfer;
        private ULD_Handler_1 _handler1;

        /// <summary>
        /// Each of the seven units must be homed. The first unit still homing ends the evaluation
        /// with false.
        /// </summary>
        public bool Is_Home_Complete
        {
            get
            {
                return ConveyorIn.IsHomeComplete && ConveyorOut.IsHomeComplete && LiftIn.IsHomeComplete &&
                       LiftOk.IsHomeComplete && LiftNg.IsHomeComplete && TrayTransfer.IsHomeComplete &&
                       Handler1.IsHomeComplete;
            }
        }

        /// <summary>
        /// Only Handler1 is checked, so panels on the lifts or conveyors do not count.
        /// </summary>
        public bool Panel_Exist
        {
            get { return Handler1.IsExist; }
        }

        public UnloaderConveyorIn ConveyorIn
        {
            get { return _conveyorIn; }
            set { _conveyorIn = value; }
        }

        public UnloaderConveyorOut ConveyorOut
        {
            get { return _conveyorOut; }
            set { _conveyorOut = value; }
        }

        public UnloaderLiftIn LiftIn
        {
            get { return _liftIn; }
            set { _liftIn = value; }
        }

        public UnloaderLiftNg LiftNg
        {
            get { return _liftNg; }
            set { _liftNg = value; }
        }

        public UnloaderTrayTransfer TrayTransfer
        {
            get { return _trayTransfer; }
            set { _trayTransfer = value; }
        }

        public ULD_Handler_1 Handler1
        {
            get { return _handler1; }
            set { _handler1 = value; }
        }

        /// <summary>
        /// Created with the instance, so TactTime has a timer before any setter call.
        /// </summary>
        private SequenceTimer _tactTime = new SequenceTimer();

        public SequenceTimer TactTime
        {
            get { return _tactTime; }
            set { _tactTime = value; }
        }

        /// <summary>
        /// Both values start at 0.0 and hold seconds stored by the setter overloads.
        /// </summary>
        private double dTactTimeOK = 0.0;
        private double dTactTimeNG = 0.0;

        /// <summary>
        /// The handler is built first here but runs third in Seq_Logic. Only Seq_Logic decides the
        /// per-call order.
        /// </summary>
        public Sequence_Unloader(Equipment _equip)
        {
            this._equip = _equip;
            Handler1 = new ULD_Handler_1(_equip);
            LiftIn = new UnloaderLiftIn(_equip);
            this.LiftOk = new UnloaderLiftOk(_equip);
            LiftNg = new UnloaderLiftNg(_equip);
            ConveyorIn = new UnloaderConveyorIn(_equip);
            ConveyorOut = new UnloaderConveyorOut(_equip);
            TrayTransfer = new UnloaderTrayTransfer(_equip);
        }

        /// <summary>
        /// On every call, Handler1 runs after both conveyors and before the three lifts and the
        /// tray transfer.
        /// </summary>
        public void Seq_Logic()
        {
            ConveyorIn.ExecuteProcess();
            ConveyorOut.ExecuteProcess();
            Handler1.ExecuteProcess();
            LiftIn.ExecuteProcess();
            LiftOk.ExecuteProcess();
            LiftNg.ExecuteProcess();
            TrayTransfer.ExecuteProcess();
        }

        //OK, NG
        public void TactTimeOK(double dSecond)
        {
            dTactTimeOK = dSecond;
        }

        public void TactTimeNG(double dSecond)
        {
            dTactTimeNG = dSecond;
        }

        /// <summary>
        /// The parameterless overloads return the last stored value, or 0.0 if the setter was never
        /// called.
        /// </summary>
        public double TactTimeOK()
        {
            return dTactTimeOK;
        }

        public double TactTimeNG()
        {
            return dTactTimeNG;
        }
    }
}
