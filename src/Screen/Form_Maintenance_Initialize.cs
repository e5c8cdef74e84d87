/*
 * Shows, for each loader, process and unloader axis, whether its homing has completed, colouring
 * its label lime when it has and green when not. The constructor starts two worker threads. The UI
 * worker ticks every 100 ms and hands UI_Update to the UI thread, which reads each axis's
 * IsHomeComplete from the shared Equipment object and recolours the labels. The update_check flag
 * keeps at most one such update pending, and both loops end only once the form is disposed.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Maintenance_Initialize : Form
    {
        #region Class
        /// <summary>
        /// Owning frame; its _equip supplies the Equipment instance that every colour refresh
        /// reads.
        /// </summary>
        Form_Frame _Parent;

        Equipment _equip;
        #endregion
        Thread UI_Update_Th;
        Thread Data_Update_Th;

        public Form_Maintenance_Initialize(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;

            // Assigned before ThreadInit. If the order were swapped, early refreshes would hit a
            // null _equip, swallow the exception and leave the labels uncoloured.
            _equip = _Parent._equip;

            // The threads start before the form has a window handle. UI_Update copes with that by
            // clearing update_check and returning, so refreshes begin once the handle exists.
            ThreadInit();
        }

        /// <summary>
        /// Replaces the designer's fixed English texts with resLanguage strings. One try wraps
        /// every assignment, so a failure partway through leaves the later controls with their
        /// previous text.
        /// </summary>
        public void Set_Language()
        {
            try
            {
                this.btn_Loader_Initalize.Text = resLanguage.LOADER_MOTORS_INITIALIZE;
                this.btn_Process_Initalize.Text = resLanguage.PROCESS_MOTORS_INITIALIZE;
                this.btn_Unloader_Initalize.Text = resLanguage.UNLOADER_MOTORS_INITIALIZE;
                this.btn_All_Initalize.Text = resLanguage.ALL_MOTORS_INITIALIZE;

                this.lb_Loader_Initial_Progress.Text = resLanguage.LOADER_MOTORS_INITIALIZE_PROGRESS;
                this.lb_Process_Initial_Progress.Text = resLanguage.PROCESS_MOTORS_INITIALIZE_PROGRESS;
                this.lb_Unloader_Initial_Progress.Text = resLanguage.UNLOADER_MOTORS_INITIALIZE_PROGRESS;
                this.lb_All_Initial_Progress.Text = resLanguage.ALL_INITIALIZE_PROGRESS;

                this.btn_Motor_Stop.Text = resLanguage.MOTOR_STOP;

                this.lb_Loader_Motors.Text = resLanguage.LOADER_MOTORS;
                this.lb_Load_Tray_Lift_In.Text = resLanguage.LOAD_TRAY_LIFT_IN;
                this.lb_Load_Tray_Lift_Empty.Text = resLanguage.LOAD_TRAY_LIFT_EMPTY;
                this.lb_Load_Tray_TR.Text = resLanguage.LOAD_TRAY_TR;
                this.lb_Load_Handler_1.Text = resLanguage.LOAD_HANDLER_1;
                this.lb_Load_Handler_2.Text = resLanguage.LOAD_HANDLER_2;
                this.lb_Load_Reverse.Text = resLanguage.LOADER_REVERSE;
                this.lb_Pre_Align_Stage.Text = resLanguage.Pre_Align_Stage;

                this.lb_Fine_Align_X.Text = resLanguage.Fine_Align_X;
                this.lb_Plasma_X.Text = resLanguage.PLASMA_X;
                this.lb_Ablation.Text = resLanguage.Ablation;
                this.lb_Ablation_Stage_1.Text = resLanguage.Ablation_Stage_1;
                this.lb_Ablation_Stage_2.Text = resLanguage.Ablation_Stage_2;

                this.lb_Unload_Lift_OK.Text = resLanguage.UNLOAD_TRAY_LIFT_OK;
                this.lb_Unload_Lift_NG.Text = resLanguage.UNLOAD_TRAY_LIFT_NG;
                this.lb_Unload_Lift_Empty.Text = resLanguage.UNLOAD_TRAY_LIFT_EMPTY;
                this.lb_Unload_Tray_TR.Text = resLanguage.UNLOAD_TRAY_TR;
                this.lb_Unload_Handler_1.Text = resLanguage.UNLOAD_HANDLER_1;
                this.lb_Unload_Handler_2.Text = resLanguage.UNLOAD_HANDLER_2;
                this.lb_Unload_Reverse.Text = resLanguage.UNLOADER_REVERSE;
                this.lb_AOI_Stage.Text = resLanguage.AOI_Stage;

                
            }
            catch (Exception) { }
        }

        private void ThreadInit()
        {
            Data_Update_Th = new Thread(Data_Update_Th_Set);
            UI_Update_Th = new Thread(UI_Update_Th_Set);

            Data_Update_Th.Start();
            UI_Update_Th.Start();
        }

        /// <summary>
        /// Polls every 10 ms until the form is disposed. The axis labels are recoloured by
        /// UI_Update on the UI thread.
        /// </summary>
        private void Data_Update_Th_Set()
        {
            while (!this.IsDisposed)
            {
                Thread.Sleep(10);

                DateTime dt = DateTime.Now;

                TimeSpan ts = DateTime.Now - dt;
            }
        }

        /// <summary>
        /// The UI worker sets this before it requests a refresh, and the UI thread clears it when
        /// the refresh finishes. For example, if the UI thread is busy for 350 ms, the three ticks
        /// in between see true and skip, so BeginInvoke calls never pile up in the message queue.
        /// </summary>
        bool update_check = false;
        private void UI_Update_Th_Set()
        {
            while (!this.IsDisposed)
            {
                Thread.Sleep(100);

                if (!update_check)
                {
                    update_check = true;
                    UI_Update();
                }
            }
        }

        private delegate void UI_Update_Delegate();
        private void UI_Update()
        {
            // With no handle yet, the flag is cleared so the next 100 ms tick tries again instead
            // of waiting forever.
            if (!this.IsHandleCreated) { update_check = false; return; }
            if (this.InvokeRequired)
            {
                // Posts this method to the UI thread and returns at once, so update_check stays
                // true until the posted call has run. Nothing is posted once the handle is gone.
                if (IsHandleCreated) BeginInvoke(new UI_Update_Delegate(UI_Update));
            }
            else
            {
                try
                {
                    Init_Back_Color_Set();
                }
                catch (Exception ex) { }
                finally
                {
                    // Cleared in finally so that a refresh that throws still lets the next tick
                    // schedule another one.
                    update_check = false;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through UI_Update. On the loader panel, the handler 2, reverse and
        /// pre-align labels read _equip.before rather than _equip.loader. On the unloader panel,
        /// the handler 2, reverse and AOI labels read _equip.after rather than _equip.unloader. All
        /// the assignments share one try, so an exception on any axis skips the labels after it
        /// until the next tick.
        /// </summary>
        private void Init_Back_Color_Set()
        {
            try
            {
                lb_Load_Tray_Lift_In.BackColor = _equip.loader.LiftIn.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Load_Tray_Lift_Empty.BackColor = _equip.loader.LiftOut.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Load_Tray_TR.BackColor = _equip.loader.TrayTransfer.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Load_Handler_1.BackColor = _equip.loader.Handler1.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Load_Handler_2.BackColor = _equip.before.Handler2.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Load_Reverse.BackColor = _equip.before.ReverseStage.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Pre_Align_Stage.BackColor = _equip.before.PreAlignStage.IsHomeComplete ? Color.Lime : Color.Green;

                lb_Fine_Align_X.BackColor = _equip.process.fine_align.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Plasma_X.BackColor = _equip.process.plasma.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Ablation.BackColor = _equip.process.ablation.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Ablation_Stage_1.BackColor = _equip.process.ablation_stage_1.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Ablation_Stage_2.BackColor = _equip.process.ablation_stage_2.IsHomeComplete ? Color.Lime : Color.Green;

                lb_Unload_Handler_2.BackColor = _equip.after.Handler2.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Unload_Reverse.BackColor = _equip.after.ReverseStage.IsHomeComplete ? Color.Lime : Color.Green;
                lb_AOI_Stage.BackColor = _equip.after.AoiStage.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Unload_Handler_1.BackColor = _equip.unloader.Handler1.IsHomeComplete ? Color.Lime : Color.Green;
                // The unload tray lift empty label takes its colour from the unloader's LiftIn
                // axis.
                lb_Unload_Lift_Empty.BackColor = _equip.unloader.LiftIn.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Unload_Tray_TR.BackColor = _equip.unloader.TrayTransfer.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Unload_Lift_NG.BackColor = _equip.unloader.LiftNg.IsHomeComplete ? Color.Lime : Color.Green;
                lb_Unload_Lift_OK.BackColor = _equip.unloader.LiftOk.IsHomeComplete ? Color.Lime : Color.Green;
            }
            catch (Exception ex) { }
        }
    }
}
