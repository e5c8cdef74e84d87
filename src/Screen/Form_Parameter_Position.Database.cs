/*
 * Loads position parameters from a SQL Server table into the form's list, copies each kept row's
 * position and velocity into shared memory, writes one edited position and velocity back to the
 * table, and fills the grid with the rows of the selected group. Set_Grid_View reads the list that
 * the load replaces. The update changes only the table, so the list shows new values only after
 * another load.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
	public partial class Form_Parameter_Position : Form
	{
		public void Get_Position_Parameter_from_DB()
		{
			// The server, login and database name come from the form's _DB fields. The same string
			// is built again for the update.
			string connectionString = string.Format("Server = {0}; uid = {1}; pwd = {2}; database = {3}", new object[]
			{
				this._DBip,
				this._DBid,
				this._DBPassword,
				this._DBname
			});
			// Every failure ends here and is shown as an interlock, which pauses the equipment.
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(connectionString))
				{
					try
					{
						sqlConnection.Open();
						SqlCommand sqlCommand = new SqlCommand();
						sqlCommand.Connection = sqlConnection;
						sqlCommand.CommandText = "select * from Parameter_Position order by Position_Num";
						// The order of this address array must match the table rows sorted by
						// Position_Num, with two entries per kept row.
						DIT.SharedMemory.SharedmemoryAddressInfo[] array = Position_Parameter_Address.Get_Address_Infos();
						int num = 0;
						using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
						{
							// The list is cleared only after the query has run, so a failed open
							// or query leaves the previous list as it was.
							this.position_parameters.Clear();
							while (sqlDataReader.Read())
							{
								string position_Name = (string)sqlDataReader["Position_Name"];
								int position_Num = (int)sqlDataReader["Position_Num"];
								int num2 = (int)sqlDataReader["Axis"];
								string description = (string)sqlDataReader["Description"];
								double position = (double)sqlDataReader["Position"];
								double velocity = (double)sqlDataReader["Velocity"];
								MotorAxis motor_Axis;
								// The Axis column is parsed through its decimal text. Rows that
								// fail to parse are skipped and use no shared-memory slots.
								if (Enum.TryParse<MotorAxis>(string.Format("{0}", num2), out motor_Axis))
								{
									this.position_parameters.Add(new Parameter_Position(position_Name, position_Num, motor_Axis, description, position, velocity));
									// Slots are used two per kept row, in Position_Num order. If
									// the address array is shorter than twice the kept rows, the
									// outer catch shows the interlock and the list stays partly
									// filled.
									this._Parent.sm.Set_Value(array[num++], float.Parse(string.Format("{0}", position)));
									this._Parent.sm.Set_Value(array[num++], float.Parse(string.Format("{0}", velocity)));
								}
							}
							sqlDataReader.Close();
						}
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.Message);
						// Only the message is rethrown. The outer catch turns it into the
						// interlock instead of letting it reach the caller.
						throw new Exception(ex.Message);
					}
					finally
					{
						sqlConnection.Close();
					}
				}
			}
			catch (Exception)
			{
				Interlock_Manager.Add_Interlock_Msg("Position Parameter Load Fail.", "Please check database.");
			}
		}

		public bool Set_Position_Parameter_to_DB(int position_num, MotorAxis Axis, double position, double velocity)
		{
			string connectionString = string.Format("Server = {0}; uid = {1}; pwd = {2}; database = {3}", new object[]
			{
				this._DBip,
				this._DBid,
				this._DBPassword,
				this._DBname
			});
			bool result;
			using (SqlConnection sqlConnection = new SqlConnection(connectionString))
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandText = "Update Parameter_Position Set Position = @Position, Velocity = @Velocity Where Position_Num = @Position_Num AND Axis= @Axis";
					sqlCommand.Parameters.AddWithValue("@Position", position);
					sqlCommand.Parameters.AddWithValue("@Velocity", velocity);
					sqlCommand.Parameters.AddWithValue("@Position_Num", position_num);
					// The axis is sent as its ushort value, which is the same number the grid
					// shows in its Axis column.
					sqlCommand.Parameters.AddWithValue("@Axis", (int)(ushort)Axis);
					int num = sqlCommand.ExecuteNonQuery();
					// False means no row has both this Position_Num and this Axis, for example
					// when the axis differs from the stored one.
					result = (num >= 1);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
					// Unlike the load, a failure here reaches the caller as an exception rather
					// than a false result.
					throw new Exception(ex.Message);
				}
				finally
				{
					sqlConnection.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Each radio button selects a block of 20 Position_Num values; rb_Process, for example,
		/// shows 40 to 59. If no button is checked, both bounds stay 0 and the grid ends up empty.
		/// </summary>
		private void Set_Grid_View()
		{
			int num = 0;
			int num2 = 0;
			if (this.rb_Loader.Checked)
			{
				num = 0;
				num2 = 20;
			}
			else if (this.rb_Before.Checked)
			{
				num = 20;
				num2 = 40;
			}
			else if (this.rb_Process.Checked)
			{
				num = 40;
				num2 = 60;
			}
			else if (this.rb_After.Checked)
			{
				num = 60;
				num2 = 80;
			}
			else if (this.rb_Unloader.Checked)
			{
				num = 80;
				num2 = 100;
			}
			// The scroll position and selection are saved before clearing so that a refresh keeps
			// the user's view.
			int num3 = (this.dgv_Position_Info.FirstDisplayedCell == null) ? 0 : this.dgv_Position_Info.FirstDisplayedCell.RowIndex;
			int index = (this.dgv_Position_Info.FirstDisplayedCell == null) ? 0 : this.dgv_Position_Info.SelectedRows[0].Index;
			this.dgv_Position_Info.Rows.Clear();
			foreach (Parameter_Position p in this.position_parameters)
			{
				if (num <= p.Position_Num && p.Position_Num < num2)
				{
					string[] values = new string[]
					{
						p.Position_Name,
						string.Format("{0}", p.Position_Num),
						string.Format("{0}", (ushort)p.Motor_Axis),
						p.Description,
						string.Format("{0}", p.Position),
						string.Format("{0}", p.Velocity)
					};
					this.dgv_Position_Info.Rows.Add(values);
				}
			}
			// The selection is restored only if that row still exists. If the new group has 5 rows
			// and the old selection was row 12, nothing is selected.
			if (this.dgv_Position_Info.Rows.Count > index)
			{
				this.dgv_Position_Info.Rows[index].Selected = true;
			}
			if (this.dgv_Position_Info.FirstDisplayedCell != null && num3 < this.dgv_Position_Info.Rows.Count)
			{
				this.dgv_Position_Info.FirstDisplayedScrollingRowIndex = num3;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
