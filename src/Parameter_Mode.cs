/*
 * Holds a set of boolean switches, named as skip options plus one Film_Judge_Mode, that
 * Parameter_System_Manager loads from and saves to mode.xml and hands out only as clones. The
 * constructor resets every flag to false and Clone copies each one, so both must list the same
 * properties.
 */
namespace TALVIZO
{
    public class Parameter_Mode
    {
        public bool Agv_Skip { get; set; }
        public bool LD_Bcr_Skip { get; set; }
        public bool Cell_Id_Bcr_Skip { get; set; }
        public bool Uld_Bcr_Skip { get; set; }
        public bool Film_Judge_Skip { get; set; }
        public bool Pre_Align_Skip { get; set; }
        public bool Fine_Align_Skip { get; set; }
        public bool Measurement_Skip { get; set; }
        public bool Ablation_Skip { get; set; }
        public bool Plasma_Skip { get; set; }
        public bool LD_Stacker_Skip { get; set; }
        public bool ULD_Stacker_Skip { get; set; }
        public bool Film_Judge_Mode { get; set; } // 설정값

        /// <summary>
        /// Four per-stage flags kept beside the overall Ablation_Skip. This class sets and copies
        /// them independently and enforces no relation between them.
        /// </summary>
        public bool Ablation_Stage_1_1_Skip { get; set; }
        public bool Ablation_Stage_1_2_Skip { get; set; }
        public bool Ablation_Stage_2_1_Skip { get; set; }
        public bool Ablation_Stage_2_2_Skip { get; set; }
        public bool Auto_Power_Skip { get; set; }


        /// <summary>
        /// Every flag starts false. Parameter_System_Manager keeps this default object when
        /// mode.xml cannot be read.
        /// </summary>
        public Parameter_Mode()
        {
            this.Agv_Skip = false;
            this.LD_Bcr_Skip = false;
            this.Cell_Id_Bcr_Skip = false;
            this.Uld_Bcr_Skip = false;
            this.Film_Judge_Skip = false;
            this.Pre_Align_Skip = false;
            this.Fine_Align_Skip = false;
            this.Measurement_Skip = false;
            this.Ablation_Skip = false;
            this.Plasma_Skip = false;
            this.LD_Stacker_Skip = false;
            this.ULD_Stacker_Skip = false;
            this.Film_Judge_Mode = false;

            this.Ablation_Stage_1_1_Skip = false;
            this.Ablation_Stage_1_2_Skip = false;
            this.Ablation_Stage_2_1_Skip = false;
            this.Ablation_Stage_2_2_Skip = false; 
            this.Auto_Power_Skip = false;     
        }

        /// <summary>
        /// A new flag has to be copied here as well as reset in the constructor; otherwise clones
        /// returned by Get_Mode would carry false for it. Since every member is a bool, this
        /// field-by-field copy is fully independent of the original.
        /// </summary>
        public Parameter_Mode Clone()
        {
            Parameter_Mode mode = new Parameter_Mode();
            mode.Agv_Skip = this.Agv_Skip;
            mode.LD_Bcr_Skip = this.LD_Bcr_Skip;
            mode.Cell_Id_Bcr_Skip = this.Cell_Id_Bcr_Skip;
            mode.Uld_Bcr_Skip = this.Uld_Bcr_Skip;
            mode.Film_Judge_Skip = this.Film_Judge_Skip;
            mode.Pre_Align_Skip = this.Pre_Align_Skip;
            mode.Fine_Align_Skip = this.Fine_Align_Skip;
            mode.Measurement_Skip = this.Measurement_Skip;
            mode.Ablation_Skip = this.Ablation_Skip;
            mode.Plasma_Skip = this.Plasma_Skip;
            mode.LD_Stacker_Skip = this.LD_Stacker_Skip;
            mode.ULD_Stacker_Skip = this.ULD_Stacker_Skip;
            mode.Film_Judge_Mode = this.Film_Judge_Mode;
            mode.Ablation_Stage_1_1_Skip = this.Ablation_Stage_1_1_Skip;
            mode.Ablation_Stage_1_2_Skip = this.Ablation_Stage_1_2_Skip;
            mode.Ablation_Stage_2_1_Skip = this.Ablation_Stage_2_1_Skip;
            mode.Ablation_Stage_2_2_Skip = this.Ablation_Stage_2_2_Skip;
            mode.Auto_Power_Skip = this.Auto_Power_Skip;
            return mode;
        }
    }
}
