/*
 * Creates one value control per shared-memory address, in groups of eight placed in four table
 * panels, then keeps them current with two background threads. Data_Update reads every address
 * each 10 ms and stores the value in its control; UI_Update, triggered each 100 ms, moves to the
 * UI thread and refreshes every control's text. Both threads and Init_AnalogData rely on index n
 * of Analogs matching the nth address. Both loops stop once the form is disposed.
 */
using DIT.SharedMemory;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Maintenance_Analog : Form
    {
        Form_Frame _Parent;

        Thread Data_Update_Th;
        Thread UI_Update_Th;
        bool update_check = false;

        List<uc_Analog_Vlaue> Analogs = new List<uc_Analog_Vlaue>();

        /// <summary>
        /// InitializeComponent must run before Init_AnalogData, which adds controls to the designer
        /// panels. Analogs must be filled before the threads start, because both threads loop over
        /// it.
        /// </summary>
        public Form_Maintenance_Analog(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;
            Init_AnalogData();

            Data_Update_Th = new Thread(Data_Update_Th_Set);
            Data_Update_Th.Start();

            UI_Update_Th = new Thread(UI_Update_Th_Set);
            UI_Update_Th.Start();
        }

        public void Set_Language()
        {

        }

        public void Init_AnalogData()
        {
            string[] Memory_Name = Analog_Data_Memory_Address.Get_Name_of_Memory_Address();
            int idx = 8;
            // Integer division drops a partial group: 35 names give loop 4, so 32 controls are
            // made and the last 3 names get none.
            int loop = Memory_Name.Length / idx;

            for (int i = 0; i < loop; i++)
            {
                for (int j = 0; j < idx; j++)
                {
                    // Channel numbers restart at 1 in every group, so each panel shows CH 1 to CH
                    // 8.
                    string name = string.Format("CH {0}", j + 1);
                    Analogs.Add(new uc_Analog_Vlaue(name, Memory_Name[(idx * i) + j], 0.0f));
                }
            }
            for (int i = 0; i < loop; i++)
            {
                for (int j = 0; j < idx; j++)
                {
                    // Only groups 0 to 3 have a panel. Controls in any later group are created and
                    // updated but never placed on the form.
                    if (i == 0)
                    {
                        tlp_Analog_1.Controls.Add(Analogs[(idx * i) + j]);
                    }
                    else if (i == 1)
                    {
                        tlp_Analog_2.Controls.Add(Analogs[(idx * i) + j]);
                    }
                    else if (i == 2)
                    {
                        tlp_Analog_3.Controls.Add(Analogs[(idx * i) + j]);
                    }
                    else if (i == 3)
                    {
                        tlp_Analog_4.Controls.Add(Analogs[(idx * i) + j]);
                    }
                }
            }
        }

        private void UI_Update_Th_Set()
        {
            while (!this.IsDisposed)
            {
                Thread.Sleep(100);
                if (!update_check) // 이미 실행 중이면 넘어가라.
                {
                    // The flag stays set until the queued UI_Update finishes on the UI thread, so
                    // at most one refresh is pending at a time.
                    update_check = true;
                    UI_Update();
                }
            }
        }

        delegate void UI_Update_Delegate();
        private void UI_Update()
        {
            // BeginInvoke needs a window handle, so the flag is cleared here to let the next tick
            // try again.
            if (!this.IsHandleCreated)
            {
                update_check = false;
                return;
            }
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated) this.BeginInvoke(new UI_Update_Delegate(UI_Update), new object[] { });
            }
            else
            {
                try
                {
                    foreach (uc_Analog_Vlaue analog in Analogs)
                    {
                        analog.Change_Text();
                    }

                }
                catch (Exception) { }
                finally
                {
                    // The flag is cleared in finally so that a failing Change_Text does not block
                    // all later refreshes.
                    update_check = false;
                }
            }
        }

        private void Data_Update_Th_Set()
        {
            while (!this.IsDisposed)
            {
                Thread.Sleep(10);
                Data_Update();
            }
        }
        private void Data_Update()
        {
            try
            {
                DateTime dtime = DateTime.Now;

                int db_idx = 0;
                foreach (SharedmemoryAddressInfo item in Analog_Data_Memory_Address.Get_Address_Infos())
                {
                    // The index advances even when a read fails, keeping Analogs[n] paired with
                    // the nth address info. A failed read keeps the old value. Addresses past the
                    // last whole group of eight have no control (see Init_AnalogData).
                    if (db_idx >= Analogs.Count) break;
                    object val = 0;
                    // The value from Get_Value is cast straight to float, so it must be a boxed
                    // float.
                    if (_Parent.sm.Get_Value(item, out val))
                    {
                        Analogs[db_idx].Change_Value((float)val);
                    }
                    db_idx++;
                }

                TimeSpan elapsed_time = DateTime.Now - dtime;
            }
            catch (Exception ex)
            {
                // The error is logged with the class and method name, and the thread tries again
                // on its next 10 ms tick.
                _Parent.WriteExceptionLog(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }
    }
}
