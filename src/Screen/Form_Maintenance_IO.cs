/*
 * Shows a live view of the machine's digital inputs and outputs, read from the parent frame's
 * shared memory, and lets the operator toggle an output by clicking it. At construction the form
 * reads the point names and their current bytes, builds one status control per point, and splits
 * them into 32-point pages. A worker thread then re-reads the same memory regions about every 10
 * ms and pushes each byte's state into the matching control. Page buttons swap which group fills
 * the input or output table. Output clicks go to the parent's IO manager rather than changing the
 * control directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

namespace TALVIZO.Screen
{
    /// <summary>
    /// Input points are read from shared memory offset 1000 and output points from offset 1500, one
    /// byte per point, where any nonzero byte means on.
    /// </summary>
    public class Form_Maintenance_IO : Form
    {
        /// <summary>
        /// Owning frame, used for the shared-memory reader, the output-writing IO manager, the
        /// exception log, and as the thread's stop signal through IsDisposed.
        /// </summary>
        private Form_Frame _Parent;
        /// <summary>
        /// Polling thread that runs Data_Update_Th_Set for as long as the parent frame is alive.
        /// </summary>
        private Thread Data_Update_Th;

        #region 객체 선언

        /// <summary>
        /// Flat list in shared-memory order, so index k holds the control for input byte k; polling
        /// updates go through this list.
        /// </summary>
        List<uc_Input_Vlaue> Inputs = new List<uc_Input_Vlaue>();
        /// <summary>
        /// Page lists hold the same control instances as Inputs, so status changes made through
        /// Inputs appear on whichever page is displayed.
        /// </summary>
        List<uc_Input_Vlaue> Input_1 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_2 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_3 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_4 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_5 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_6 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_7 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_8 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_9 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_10 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_11 = new List<uc_Input_Vlaue>();
        List<uc_Input_Vlaue> Input_12 = new List<uc_Input_Vlaue>();

        /// <summary>
        /// Flat list of output controls, 32 per OutputAxis member, in the same byte order as the
        /// output region.
        /// </summary>
        List<uc_Output_Vlaue> Outputs = new List<uc_Output_Vlaue>();
        List<uc_Output_Vlaue> Output_1 = new List<uc_Output_Vlaue>();
        List<uc_Output_Vlaue> Output_2 = new List<uc_Output_Vlaue>();
        List<uc_Output_Vlaue> Output_3 = new List<uc_Output_Vlaue>();
        List<uc_Output_Vlaue> Output_4 = new List<uc_Output_Vlaue>();
        List<uc_Output_Vlaue> Output_5 = new List<uc_Output_Vlaue>();
        List<uc_Output_Vlaue> Output_6 = new List<uc_Output_Vlaue>();

        #endregion

        #region 초반 설정 (폼 / Input_Output 초기화)

        /// <summary>
        /// Order matters: designer controls must exist and _Parent must be set before the Init
        /// methods use tlp_Input and _Parent.sm, and the thread starts last because polling indexes
        /// into the filled lists.
        /// </summary>
        public Form_Maintenance_IO(Form_Frame _Parent)
        {
            InitializeComponent();
            this._Parent = _Parent;

            Init_InputData();

            Init_OutputData();

            Data_Update_Th = new Thread(Data_Update_Th_Set);
            Data_Update_Th.Start();
        }

        /// <summary>
        /// Input 데이터를 UI에 초기화 시킴
        /// </summary>
        public void Init_InputData()
        {
            // Placeholder only; the out argument below replaces it with the bytes read.
            byte[] Input_data = new byte[1];

            string[] Input_Name = Input_Memory_Address.Get_Name_of_Memory_Address();

            // Reads one byte per named input, starting at shared-memory offset 1000.
            _Parent.sm.Get_SharedMemorybytes(out Input_data, 1000, Input_Name.Length);

            // The check runs after the read; on return no controls are built, Inputs stays empty,
            // and the page lists stay empty.
            if (Input_Name.Length % 16 != 0) return;

            int IO_Count = 32;

            // Integer division, so only complete 32-point groups get controls, e.g. 384 names give
            // 12 groups.
            int IO_Group = Input_Name.Length / IO_Count;

            for (int i = 0; i < IO_Group; i++)
            {
                for (int j = 0; j < IO_Count; j++)
                {
                    // Address is the point index as three hex digits, e.g. group 2, j = 5 gives
                    // index 69 and "045".
                    string Address = (IO_Count * i + j).ToString("X3");
                    Inputs.Add(new uc_Input_Vlaue(Address, Input_Name[IO_Count * i + j], Convert.ToBoolean(Input_data[IO_Count * i + j])));
                }

            }

            for (int i = 0; i < IO_Group; i++)
            {
                for (int j = 0; j < IO_Count; j++)
                {
                    // A group index above 11 matches no case, so such controls stay in Inputs but
                    // appear on no page.
                    switch (i)
                    {
                        case 0:
                            Input_1.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 1:
                            Input_2.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 2:
                            Input_3.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 3:
                            Input_4.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 4:
                            Input_5.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 5:
                            Input_6.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 6:
                            Input_7.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 7:
                            Input_8.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 8:
                            Input_9.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 9:
                            Input_10.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 10:
                            Input_11.Add(Inputs[IO_Count * i + j]);
                            break;
                        case 11:
                            Input_12.Add(Inputs[IO_Count * i + j]);
                            break;
                    }
                }

            }

            // Shows page 1 at startup, using the same layout as btn_In_1_Click.
            tlp_Input.Controls.Clear();

            // The two-column table fills row by row, so pairing i with i + Count/2 puts the first
            // half of the page in the left column and the second half in the right; with 32 points
            // row 0 shows 000 and 010.
            for (int i = 0; i < Input_1.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_1[i]);
                tlp_Input.Controls.Add(Input_1[i + Input_1.Count / 2]);
            }

        }

        /// <summary>
        /// Output 데이터를 UI에 초기화 시킴
        /// </summary>
        public void Init_OutputData()
        {
            byte[] Output_data = new byte[1];

            string[] Output_Name = Output_Memory_Address.Get_Name_of_Memory_Address();

            // Output bytes start at offset 1500, one per named output.
            _Parent.sm.Get_SharedMemorybytes(out Output_data, 1500, Output_Name.Length);

            if (Output_Name.Length % 16 != 0) return;
            int IO_Count = 32;
            int IO_Group = Output_Name.Length / IO_Count;
            int temp = 0;
            // Builds one block of 32 controls per OutputAxis member, in the order Enum.GetValues
            // returns them, so Output_Name and Output_data need at least 32 entries per member.
            foreach (ushort Output_Axis in Enum.GetValues(typeof(OutputAxis)))
            {
                for (int j = 0; j < IO_Count; j++)
                {
                    string Address = (IO_Count * temp + j).ToString("X3");
                    // Each control also records its axis and its bit position j within that axis
                    // (0 to 31).
                    uc_Output_Vlaue OV = new uc_Output_Vlaue(Address, Output_Name[IO_Count * temp + j], (OutputAxis)Output_Axis, j, Convert.ToBoolean(Output_data[IO_Count * temp + j]));
                    // Clicks on the control's label route to Output_Click.
                    OV.Add_Click_Event(Output_Click);

                    Outputs.Add(OV);
                }
                temp++;
            }

            temp = 0;

            // Outputs[32 * i + j] requires at least IO_Group blocks from the loop above; groups
            // beyond the sixth match no case and get no page.
            for (int i = 0; i < IO_Group; i++)
            {
                for (int j = 0; j < IO_Count; j++)
                {
                    switch (i)
                    {
                        case 0:
                            Output_1.Add(Outputs[IO_Count * i + j]);
                            break;
                        case 1:
                            Output_2.Add(Outputs[IO_Count * i + j]);
                            break;
                        case 2:
                            Output_3.Add(Outputs[IO_Count * i + j]);
                            break;
                        case 3:
                            Output_4.Add(Outputs[IO_Count * i + j]);
                            break;
                        case 4:
                            Output_5.Add(Outputs[IO_Count * i + j]);
                            break;
                        case 5:
                            Output_6.Add(Outputs[IO_Count * i + j]);
                            break;
                    }
                }

            }
            tlp_Output.Controls.Clear();

            for (int i = 0; i < Output_1.Count / 2; i++)
            {
                tlp_Output.Controls.Add(Output_1[i]);
                tlp_Output.Controls.Add(Output_1[i + Output_1.Count / 2]);
            }
        }

        /// <summary>
        /// Output 버튼을 누를 경우 Output을 Set 시킴
        /// </summary>
        private void Output_Click(object sender, EventArgs e)
        {
            // The sender must be a Label placed directly inside a uc_Output_Vlaue, since its
            // Parent is cast to that type.
            Label L = (Label)sender;

            uc_Output_Vlaue Output = (uc_Output_Vlaue)L.Parent;

            // The control's name is parsed as base-16, so "02D" gives 45.
            int Test = Convert.ToInt32(Output.name, 16);

            OutputData OutputEnum;

            // Maps the number to the OutputData member with that value; if none has it, GetName
            // returns null, TryParse fails and OutputEnum keeps its default value.
            Enum.TryParse(Enum.GetName(typeof(OutputData), Test), out OutputEnum);

            // Requests the opposite of the state currently shown; the control itself only changes
            // when the next poll reads the new byte back.
            _Parent._equip.Board_Control.IO_manager.Set_Output(OutputEnum, Output.status == false);

        }

        /// <summary>
        /// IO 데이터를 보여주기위해 Data를 Update 시키기 위한 Thread_Set
        /// </summary>
        private void Data_Update_Th_Set()
        {
            // The loop exits only once the parent frame is disposed; disposing this form alone
            // does not stop it.
            while (!_Parent.IsDisposed)
            {
                // The sleep sets a floor of about 10 ms between polls; the real period adds the
                // time Data_Update takes.
                Thread.Sleep(10);
                Data_Update();
            }
        }

        #endregion

        #region Data Update

        /// <summary>
        /// 읽어들인 Input / Output 데이터를 UI에 업데이트시킴
        /// </summary> 
        private void Data_Update()
        {
            // Any exception is logged and swallowed, so one failed poll does not end the polling
            // loop.
            try
            {
                DateTime st = DateTime.Now;

                Update_Input_Data();
                Update_Output_Data();

                TimeSpan ts = DateTime.Now - st;
            }
            catch (Exception ex)
            {
                _Parent.WriteExceptionLog(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Input 데이터를 UI에 업데이트시킴
        /// </summary>
        public void Update_Input_Data()
        {
            byte[] Input_data = new byte[1];

            // Length comes from Get_Address_Infos, not from the name list used at startup.
            _Parent.sm.Get_SharedMemorybytes(out Input_data, 1000, Input_Memory_Address.Get_Address_Infos().Length);

            // Only whole 32-byte groups are refreshed; each byte index needs a matching entry in
            // Inputs, otherwise indexing throws and Data_Update logs it.
            int IO_Group = Input_data.Length / 32;

            for (int j = 0; j < IO_Group; j++)
            {
                for (int i = 0; i < 32; i++)
                {
                    bool status = Convert.ToBoolean(Input_data[32 * j + i]);

                    Inputs[32 * j + i].Change_Status(status);
                }
            }
        }

        /// <summary>
        /// Output 데이터를 UI에 업데이트시킴
        /// </summary>
        public void Update_Output_Data()
        {
            byte[] Output_data = new byte[1];

            // Same scheme as the input refresh, using offset 1500 and the Outputs list.
            _Parent.sm.Get_SharedMemorybytes(out Output_data, 1500, Output_Memory_Address.Get_Address_Infos().Length);

            int IO_Group = Output_data.Length / 32;

            for (int j = 0; j < IO_Group; j++)
            {
                for (int i = 0; i < 32; i++)
                {
                    bool status = Convert.ToBoolean(Output_data[32 * j + i]);

                    Outputs[32 * j + i].Change_Status(status);
                }
            }
        }

        #endregion

        #region button Event

        /// <summary>
        /// Each page button clears its table and refills it from one page list, pairing entries i
        /// and i + Count/2 across the two columns.
        /// </summary>
        private void btn_In_1_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_1.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_1[i]);
                tlp_Input.Controls.Add(Input_1[i + Input_1.Count / 2]);
            }
        }

        private void btn_In_2_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_2.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_2[i]);
                tlp_Input.Controls.Add(Input_2[i + Input_2.Count / 2]);
            }
        }

        private void btn_In_3_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_3.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_3[i]);
                tlp_Input.Controls.Add(Input_3[i + Input_3.Count / 2]);
            }
        }

        private void btn_In_4_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_4.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_4[i]);
                tlp_Input.Controls.Add(Input_4[i + Input_4.Count / 2]);
            }
        }

        private void btn_In_5_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_5.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_5[i]);
                tlp_Input.Controls.Add(Input_5[i + Input_5.Count / 2]);
            }
        }

        private void btn_In_6_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_6.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_6[i]);
                tlp_Input.Controls.Add(Input_6[i + Input_6.Count / 2]);
            }
        }

        private void btn_In_7_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_7.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_7[i]);
                tlp_Input.Controls.Add(Input_7[i + Input_7.Count / 2]);
            }
        }

        private void btn_In_8_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_8.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_8[i]);
                tlp_Input.Controls.Add(Input_8[i + Input_8.Count / 2]);
            }
        }

        private void btn_In_9_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_9.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_9[i]);
                tlp_Input.Controls.Add(Input_9[i + Input_9.Count / 2]);
            }
        }

        private void btn_In_10_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_10.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_10[i]);
                tlp_Input.Controls.Add(Input_10[i + Input_10.Count / 2]);
            }
        }

        private void btn_In_11_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_11.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_11[i]);
                tlp_Input.Controls.Add(Input_11[i + Input_11.Count / 2]);
            }
        }

        /// <summary>
        /// Last input page; it is empty unless at least 12 complete groups were built.
        /// </summary>
        private void btn_In_12_Click(object sender, EventArgs e)
        {
            tlp_Input.Controls.Clear();

            for (int i = 0; i < Input_12.Count / 2; i++)
            {
                tlp_Input.Controls.Add(Input_12[i]);
                tlp_Input.Controls.Add(Input_12[i + Input_12.Count / 2]);
            }
        }

        /// <summary>
        /// Output page buttons use the same two-column layout as the input pages, in tlp_Output.
        /// </summary>
        private void btn_Out_1_Click(object sender, EventArgs e)
        {
            tlp_Output.Controls.Clear();

            for (int i = 0; i < Output_1.Count / 2; i++)
            {
                tlp_Output.Controls.Add(Output_1[i]);
                tlp_Output.Controls.Add(Output_1[i + Output_1.Count / 2]);
            }
        }

        private void btn_Out_2_Click(object sender, EventArgs e)
        {
            tlp_Output.Controls.Clear();

            for (int i = 0; i < Output_2.Count / 2; i++)
            {
                tlp_Output.Controls.Add(Output_2[i]);
                tlp_Output.Controls.Add(Output_2[i + Output_2.Count / 2]);
            }
        }

        private void btn_Out_3_Click(object sender, EventArgs e)
        {
            tlp_Output.Controls.Clear();

            for (int i = 0; i < Output_3.Count / 2; i++)
            {
                tlp_Output.Controls.Add(Output_3[i]);
                tlp_Output.Controls.Add(Output_3[i + Output_3.Count / 2]);
            }
        }

        private void btn_Out_4_Click(object sender, EventArgs e)
        {
            tlp_Output.Controls.Clear();

            for (int i = 0; i < Output_4.Count / 2; i++)
            {
                tlp_Output.Controls.Add(Output_4[i]);
                tlp_Output.Controls.Add(Output_4[i + Output_4.Count / 2]);
            }
        }

        private void btn_Out_5_Click(object sender, EventArgs e)
        {
            tlp_Output.Controls.Clear();

            for (int i = 0; i < Output_5.Count / 2; i++)
            {
                tlp_Output.Controls.Add(Output_5[i]);
                tlp_Output.Controls.Add(Output_5[i + Output_5.Count / 2]);
            }
        }

        /// <summary>
        /// Last output page; it is empty unless at least six complete groups were built.
        /// </summary>
        private void btn_Out_6_Click(object sender, EventArgs e)
        {
            tlp_Output.Controls.Clear();

            for (int i = 0; i < Output_6.Count / 2; i++)
            {
                tlp_Output.Controls.Add(Output_6[i]);
                tlp_Output.Controls.Add(Output_6[i + Output_6.Count / 2]);
            }
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btn_In_1;
        /// <summary>
        /// Two 425-pixel columns by 16 rows of 50 pixels, which holds exactly one 32-point page.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlp_Input;
        private System.Windows.Forms.TableLayoutPanel tlp_Output;
        private System.Windows.Forms.Button btn_In_12;
        private System.Windows.Forms.Button btn_In_11;
        private System.Windows.Forms.Button btn_In_10;
        private System.Windows.Forms.Button btn_In_9;
        private System.Windows.Forms.Button btn_In_8;
        private System.Windows.Forms.Button btn_In_7;
        private System.Windows.Forms.Button btn_In_6;
        private System.Windows.Forms.Button btn_In_5;
        private System.Windows.Forms.Button btn_In_4;
        private System.Windows.Forms.Button btn_In_3;
        private System.Windows.Forms.Button btn_In_2;
        private System.Windows.Forms.Button btn_Out_6;
        private System.Windows.Forms.Button btn_Out_5;
        private System.Windows.Forms.Button btn_Out_4;
        private System.Windows.Forms.Button btn_Out_3;
        private System.Windows.Forms.Button btn_Out_2;
        private System.Windows.Forms.Button btn_Out_1;

        /// <summary>
        /// Releases the designer component container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The fixed splitter at 880 divides the 1760-pixel form into an input half and an output
        /// half, and each page button's Click is wired to its matching handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn_In_12 = new System.Windows.Forms.Button();
            this.btn_In_11 = new System.Windows.Forms.Button();
            this.btn_In_10 = new System.Windows.Forms.Button();
            this.btn_In_9 = new System.Windows.Forms.Button();
            this.btn_In_8 = new System.Windows.Forms.Button();
            this.btn_In_7 = new System.Windows.Forms.Button();
            this.btn_In_6 = new System.Windows.Forms.Button();
            this.btn_In_5 = new System.Windows.Forms.Button();
            this.btn_In_4 = new System.Windows.Forms.Button();
            this.btn_In_3 = new System.Windows.Forms.Button();
            this.btn_In_2 = new System.Windows.Forms.Button();
            this.btn_In_1 = new System.Windows.Forms.Button();
            this.tlp_Input = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Out_6 = new System.Windows.Forms.Button();
            this.btn_Out_5 = new System.Windows.Forms.Button();
            this.btn_Out_4 = new System.Windows.Forms.Button();
            this.btn_Out_3 = new System.Windows.Forms.Button();
            this.btn_Out_2 = new System.Windows.Forms.Button();
            this.btn_Out_1 = new System.Windows.Forms.Button();
            this.tlp_Output = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.CausesValidation = false;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_12);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_11);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_10);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_9);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_8);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_7);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_6);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_5);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_4);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_3);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_2);
            this.splitContainer1.Panel1.Controls.Add(this.btn_In_1);
            this.splitContainer1.Panel1.Controls.Add(this.tlp_Input);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btn_Out_6);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Out_5);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Out_4);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Out_3);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Out_2);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Out_1);
            this.splitContainer1.Panel2.Controls.Add(this.tlp_Output);
            this.splitContainer1.Size = new System.Drawing.Size(1760, 850);
            this.splitContainer1.SplitterDistance = 880;
            this.splitContainer1.TabIndex = 0;
            // 
            // btn_In_12
            // 
            this.btn_In_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_12.Location = new System.Drawing.Point(792, 8);
            this.btn_In_12.Name = "btn_In_12";
            this.btn_In_12.Size = new System.Drawing.Size(65, 27);
            this.btn_In_12.TabIndex = 59;
            this.btn_In_12.Text = "IN #12";
            this.btn_In_12.UseVisualStyleBackColor = true;
            this.btn_In_12.Click += new System.EventHandler(this.btn_In_12_Click);
            // 
            // btn_In_11
            // 
            this.btn_In_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_11.Location = new System.Drawing.Point(721, 8);
            this.btn_In_11.Name = "btn_In_11";
            this.btn_In_11.Size = new System.Drawing.Size(65, 27);
            this.btn_In_11.TabIndex = 58;
            this.btn_In_11.Text = "IN #11";
            this.btn_In_11.UseVisualStyleBackColor = true;
            this.btn_In_11.Click += new System.EventHandler(this.btn_In_11_Click);
            // 
            // btn_In_10
            // 
            this.btn_In_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_10.Location = new System.Drawing.Point(650, 8);
            this.btn_In_10.Name = "btn_In_10";
            this.btn_In_10.Size = new System.Drawing.Size(65, 27);
            this.btn_In_10.TabIndex = 57;
            this.btn_In_10.Text = "IN #10";
            this.btn_In_10.UseVisualStyleBackColor = true;
            this.btn_In_10.Click += new System.EventHandler(this.btn_In_10_Click);
            // 
            // btn_In_9
            // 
            this.btn_In_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_9.Location = new System.Drawing.Point(579, 8);
            this.btn_In_9.Name = "btn_In_9";
            this.btn_In_9.Size = new System.Drawing.Size(65, 27);
            this.btn_In_9.TabIndex = 56;
            this.btn_In_9.Text = "IN #9";
            this.btn_In_9.UseVisualStyleBackColor = true;
            this.btn_In_9.Click += new System.EventHandler(this.btn_In_9_Click);
            // 
            // btn_In_8
            // 
            this.btn_In_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_8.Location = new System.Drawing.Point(508, 8);
            this.btn_In_8.Name = "btn_In_8";
            this.btn_In_8.Size = new System.Drawing.Size(65, 27);
            this.btn_In_8.TabIndex = 55;
            this.btn_In_8.Text = "IN #8";
            this.btn_In_8.UseVisualStyleBackColor = true;
            this.btn_In_8.Click += new System.EventHandler(this.btn_In_8_Click);
            // 
            // btn_In_7
            // 
            this.btn_In_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_7.Location = new System.Drawing.Point(437, 8);
            this.btn_In_7.Name = "btn_In_7";
            this.btn_In_7.Size = new System.Drawing.Size(65, 27);
            this.btn_In_7.TabIndex = 54;
            this.btn_In_7.Text = "IN #7";
            this.btn_In_7.UseVisualStyleBackColor = true;
            this.btn_In_7.Click += new System.EventHandler(this.btn_In_7_Click);
            // 
            // btn_In_6
            // 
            this.btn_In_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_6.Location = new System.Drawing.Point(366, 8);
            this.btn_In_6.Name = "btn_In_6";
            this.btn_In_6.Size = new System.Drawing.Size(65, 27);
            this.btn_In_6.TabIndex = 53;
            this.btn_In_6.Text = "IN #6";
            this.btn_In_6.UseVisualStyleBackColor = true;
            this.btn_In_6.Click += new System.EventHandler(this.btn_In_6_Click);
            // 
            // btn_In_5
            // 
            this.btn_In_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_5.Location = new System.Drawing.Point(295, 8);
            this.btn_In_5.Name = "btn_In_5";
            this.btn_In_5.Size = new System.Drawing.Size(65, 27);
            this.btn_In_5.TabIndex = 52;
            this.btn_In_5.Text = "IN #5";
            this.btn_In_5.UseVisualStyleBackColor = true;
            this.btn_In_5.Click += new System.EventHandler(this.btn_In_5_Click);
            // 
            // btn_In_4
            // 
            this.btn_In_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_4.Location = new System.Drawing.Point(224, 8);
            this.btn_In_4.Name = "btn_In_4";
            this.btn_In_4.Size = new System.Drawing.Size(65, 27);
            this.btn_In_4.TabIndex = 51;
            this.btn_In_4.Text = "IN #4";
            this.btn_In_4.UseVisualStyleBackColor = true;
            this.btn_In_4.Click += new System.EventHandler(this.btn_In_4_Click);
            // 
            // btn_In_3
            // 
            this.btn_In_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_3.Location = new System.Drawing.Point(153, 8);
            this.btn_In_3.Name = "btn_In_3";
            this.btn_In_3.Size = new System.Drawing.Size(65, 27);
            this.btn_In_3.TabIndex = 50;
            this.btn_In_3.Text = "IN #3";
            this.btn_In_3.UseVisualStyleBackColor = true;
            this.btn_In_3.Click += new System.EventHandler(this.btn_In_3_Click);
            // 
            // btn_In_2
            // 
            this.btn_In_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_2.Location = new System.Drawing.Point(82, 8);
            this.btn_In_2.Name = "btn_In_2";
            this.btn_In_2.Size = new System.Drawing.Size(65, 27);
            this.btn_In_2.TabIndex = 49;
            this.btn_In_2.Text = "IN #2";
            this.btn_In_2.UseVisualStyleBackColor = true;
            this.btn_In_2.Click += new System.EventHandler(this.btn_In_2_Click);
            // 
            // btn_In_1
            // 
            this.btn_In_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_1.Location = new System.Drawing.Point(11, 8);
            this.btn_In_1.Name = "btn_In_1";
            this.btn_In_1.Size = new System.Drawing.Size(65, 27);
            this.btn_In_1.TabIndex = 48;
            this.btn_In_1.Text = "IN #1";
            this.btn_In_1.UseVisualStyleBackColor = true;
            this.btn_In_1.Click += new System.EventHandler(this.btn_In_1_Click);
            // 
            // tlp_Input
            // 
            this.tlp_Input.ColumnCount = 2;
            this.tlp_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 425F));
            this.tlp_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 425F));
            this.tlp_Input.Location = new System.Drawing.Point(12, 41);
            this.tlp_Input.Name = "tlp_Input";
            this.tlp_Input.RowCount = 16;
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Input.Size = new System.Drawing.Size(850, 800);
            this.tlp_Input.TabIndex = 47;
            // 
            // btn_Out_6
            // 
            this.btn_Out_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Out_6.Location = new System.Drawing.Point(358, 8);
            this.btn_Out_6.Name = "btn_Out_6";
            this.btn_Out_6.Size = new System.Drawing.Size(65, 27);
            this.btn_Out_6.TabIndex = 65;
            this.btn_Out_6.Text = "OUT #6";
            this.btn_Out_6.UseVisualStyleBackColor = true;
            this.btn_Out_6.Click += new System.EventHandler(this.btn_Out_6_Click);
            // 
            // btn_Out_5
            // 
            this.btn_Out_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Out_5.Location = new System.Drawing.Point(287, 8);
            this.btn_Out_5.Name = "btn_Out_5";
            this.btn_Out_5.Size = new System.Drawing.Size(65, 27);
            this.btn_Out_5.TabIndex = 64;
            this.btn_Out_5.Text = "OUT #5";
            this.btn_Out_5.UseVisualStyleBackColor = true;
            this.btn_Out_5.Click += new System.EventHandler(this.btn_Out_5_Click);
            // 
            // btn_Out_4
            // 
            this.btn_Out_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Out_4.Location = new System.Drawing.Point(216, 8);
            this.btn_Out_4.Name = "btn_Out_4";
            this.btn_Out_4.Size = new System.Drawing.Size(65, 27);
            this.btn_Out_4.TabIndex = 63;
            this.btn_Out_4.Text = "OUT #4";
            this.btn_Out_4.UseVisualStyleBackColor = true;
            this.btn_Out_4.Click += new System.EventHandler(this.btn_Out_4_Click);
            // 
            // btn_Out_3
            // 
            this.btn_Out_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Out_3.Location = new System.Drawing.Point(145, 8);
            this.btn_Out_3.Name = "btn_Out_3";
            this.btn_Out_3.Size = new System.Drawing.Size(65, 27);
            this.btn_Out_3.TabIndex = 62;
            this.btn_Out_3.Text = "OUT #3";
            this.btn_Out_3.UseVisualStyleBackColor = true;
            this.btn_Out_3.Click += new System.EventHandler(this.btn_Out_3_Click);
            // 
            // btn_Out_2
            // 
            this.btn_Out_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Out_2.Location = new System.Drawing.Point(74, 8);
            this.btn_Out_2.Name = "btn_Out_2";
            this.btn_Out_2.Size = new System.Drawing.Size(65, 27);
            this.btn_Out_2.TabIndex = 61;
            this.btn_Out_2.Text = "OUT #2";
            this.btn_Out_2.UseVisualStyleBackColor = true;
            this.btn_Out_2.Click += new System.EventHandler(this.btn_Out_2_Click);
            // 
            // btn_Out_1
            // 
            this.btn_Out_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Out_1.Location = new System.Drawing.Point(3, 8);
            this.btn_Out_1.Name = "btn_Out_1";
            this.btn_Out_1.Size = new System.Drawing.Size(65, 27);
            this.btn_Out_1.TabIndex = 60;
            this.btn_Out_1.Text = "OUT #1";
            this.btn_Out_1.UseVisualStyleBackColor = true;
            this.btn_Out_1.Click += new System.EventHandler(this.btn_Out_1_Click);
            // 
            // tlp_Output
            // 
            this.tlp_Output.ColumnCount = 2;
            this.tlp_Output.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 425F));
            this.tlp_Output.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 425F));
            this.tlp_Output.Location = new System.Drawing.Point(3, 41);
            this.tlp_Output.Name = "tlp_Output";
            this.tlp_Output.RowCount = 16;
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_Output.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Output.Size = new System.Drawing.Size(850, 800);
            this.tlp_Output.TabIndex = 56;
            // 
            // Form_Maintenance_IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1760, 850);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Maintenance_IO";
            this.Text = "Form_Maintenance_IO";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
