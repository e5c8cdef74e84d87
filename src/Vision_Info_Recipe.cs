/*
 * A plain settings record for one named vision recipe. It holds a creation time, groups of double
 * coordinates and offsets for left and right sides or numbered marks, and one bool flag. The
 * constructor gives every numeric value a fixed default, and Clone copies every property into a
 * fresh instance. The managers in this program load and save these records as XML, cache them by
 * Name and return only clones. Any property added here must be added to both the constructor and
 * Clone. Otherwise a clone silently carries the constructor default instead of the source value.
 */
using System;

namespace TALVIZO
{
    public class Vision_Info_Recipe
    {
        #region Name
        /// <summary>
        /// Must match the cache key. Vision_Info_Manager sets it to the key on create and on save,
        /// and uses it as the key when loading.
        /// </summary>
        public string Name { get; set; }
        #endregion

        #region Create_Time
        /// <summary>
        /// Set to the current time by the constructor. Vision_Info_Manager keeps the first value
        /// across saves, so it reflects creation rather than last change.
        /// </summary>
        public DateTime Create_Time { get; set; }
        #endregion

        #region Stage 얼라인 옵셑좌표
        /// <summary>
        /// This group, like the pick offset group, holds an X, a Y and a T value for each side;
        /// most other groups hold X and Y only.
        /// </summary>
        public double Pre_Align_Offset_Left_X { get; set; }
        public double Pre_Align_Offset_Left_Y { get; set; }
        public double Pre_Align_Offset_Left_T { get; set; }
        public double Pre_Align_Offset_Right_X { get; set; }
        public double Pre_Align_Offset_Right_Y { get; set; }
        public double Pre_Align_Offset_Right_T { get; set; }
        #endregion

        #region Film 들어냄 좌표 
        public double Film_Judge_Left_X { get; set; }
        public double Film_Judge_Left_Y { get; set; }
        public double Film_Judge_Right_X { get; set; }
        public double Film_Judge_Right_Y { get; set; }
        #endregion

        #region Pre얼라인 좌표 
        public double Pre_Align_Left_X { get; set; }
        public double Pre_Align_Left_Y { get; set; }
        public double Pre_Align_Right_X { get; set; }
        public double Pre_Align_Right_Y { get; set; }
        #endregion

        #region Stage 1차 픽업 치우침 옵셑좌표
        public double Pre_Align_Pick_Offset_Left_X { get; set; }
        public double Pre_Align_Pick_Offset_Left_Y { get; set; }
        public double Pre_Align_Pick_Offset_Left_T { get; set; }
        public double Pre_Align_Pick_Offset_Right_X { get; set; }
        public double Pre_Align_Pick_Offset_Right_Y { get; set; }
        public double Pre_Align_Pick_Offset_Right_T { get; set; }
        #endregion

        #region 파인얼라인 1차
        public double Fine_Align_1_Left_X { get; set; }
        public double Fine_Align_1_Left_Y { get; set; }
        public double Fine_Align_1_Right_X { get; set; }
        public double Fine_Align_1_Right_Y { get; set; }
        #endregion

        #region 파인얼라인 2차
        public double Fine_Align_2_Left_X { get; set; }
        public double Fine_Align_2_Left_Y { get; set; }
        public double Fine_Align_2_Right_X { get; set; }
        public double Fine_Align_2_Right_Y { get; set; }
        #endregion

        #region AOI 얼라인 좌표
        public double AOI_Mark1_X { get; set; }
        public double AOI_Mark1_Y { get; set; }
        public double AOI_Mark2_X { get; set; }
        public double AOI_Mark2_Y { get; set; }
        #endregion

        #region AOI 214 얼라인 좌표
        public double AOI_Mark3_X { get; set; }
        public double AOI_Mark3_Y { get; set; }
        public double AOI_Mark4_X { get; set; }
        public double AOI_Mark4_Y { get; set; }
        #endregion

        #region AOI 214 Use
        /// <summary>
        /// The only bool here; it defaults to false and has no dependency on the Mark3 and Mark4
        /// values in this class.
        /// </summary>
        public bool AoiMark34Use { get; set; }
        #endregion

        #region AOI 샤프트 T각도 
        /// <summary>
        /// T values only, split into before and after for each side; they default to 0 like the
        /// other angles.
        /// </summary>
        public double AOI_Before_Left_T { get; set; }
        public double AOI_Before_Right_T { get; set; }
        public double AOI_After_Left_T { get; set; }
        public double AOI_After_Right_T { get; set; }
        #endregion

        #region  미세보정 기준 거리 
        /// <summary>
        /// The only numeric property whose default is not zero.
        /// </summary>
        public double Fine_Align_Mark_Distance { get; set; }
        #endregion

        #region Ablation MCR X,Y
        public double Ablation_MCR_1_X { get; set; }
        public double Ablation_MCR_1_Y { get; set; }
        public double Ablation_MCR_2_X { get; set; }
        public double Ablation_MCR_2_Y { get; set; }

        #endregion

        #region constructors
        /// <summary>
        /// A recipe made by Vision_Info_Manager.Create_Recipe is this default with only Name
        /// changed, so a new file holds exactly these values.
        /// </summary>
        public Vision_Info_Recipe()
        {
            this.Name = string.Empty;
            this.Create_Time = DateTime.Now;

            this.Pre_Align_Offset_Left_X = 0;
            this.Pre_Align_Offset_Left_Y = 0;
            this.Pre_Align_Offset_Left_T = 0;
            this.Pre_Align_Offset_Right_X = 0;
            this.Pre_Align_Offset_Right_Y = 0;
            this.Pre_Align_Offset_Right_T = 0;

            this.Film_Judge_Left_X = 0;
            this.Film_Judge_Left_Y = 0;
            this.Film_Judge_Right_X = 0;
            this.Film_Judge_Right_Y = 0;

            this.Pre_Align_Left_X = 0;
            this.Pre_Align_Left_Y = 0;
            this.Pre_Align_Right_X = 0;
            this.Pre_Align_Right_Y = 0;

            this.Pre_Align_Pick_Offset_Left_X = 0;
            this.Pre_Align_Pick_Offset_Left_Y = 0;
            this.Pre_Align_Pick_Offset_Left_T = 0;
            this.Pre_Align_Pick_Offset_Right_X = 0;
            this.Pre_Align_Pick_Offset_Right_Y = 0;
            this.Pre_Align_Pick_Offset_Right_T = 0;

            this.Fine_Align_1_Left_X = 0;
            this.Fine_Align_1_Left_Y = 0;
            this.Fine_Align_1_Right_X = 0;
            this.Fine_Align_1_Right_Y = 0;

            this.Fine_Align_2_Left_X = 0;
            this.Fine_Align_2_Left_Y = 0;
            this.Fine_Align_2_Right_X = 0;
            this.Fine_Align_2_Right_Y = 0;

            this.AOI_Mark1_X = 0;
            this.AOI_Mark1_Y = 0;
            this.AOI_Mark2_X = 0;
            this.AOI_Mark2_Y = 0;

            this.AOI_Mark3_X= 0;
            this.AOI_Mark3_Y= 0;
            this.AOI_Mark4_X= 0;
            this.AOI_Mark4_Y= 0;
            this.AoiMark34Use = false;

            this.AOI_Before_Left_T = 0;
            this.AOI_Before_Right_T = 0;
            this.AOI_After_Left_T = 0;
            this.AOI_After_Right_T = 0;

            // The default is 1 here, while every other numeric property defaults to 0.
            this.Fine_Align_Mark_Distance = 1;

            this.Ablation_MCR_1_X = 0;
            this.Ablation_MCR_1_Y = 0;
            this.Ablation_MCR_2_X = 0;
            this.Ablation_MCR_2_Y = 0;
        }

        /// <summary>
        /// Every property is a double, bool, string or DateTime, so this member-by-member copy
        /// shares no mutable state with the source. Strings are immutable, so sharing Name is
        /// harmless.
        /// </summary>
        public Vision_Info_Recipe Clone()
        {
            // The constructor sets Create_Time to now, but the next lines overwrite it, so the
            // clone keeps the source's creation time.
            Vision_Info_Recipe temp = new Vision_Info_Recipe();
            temp.Name = this.Name;
            temp.Create_Time = this.Create_Time;

            temp.Pre_Align_Offset_Left_X = this.Pre_Align_Offset_Left_X;
            temp.Pre_Align_Offset_Left_Y = this.Pre_Align_Offset_Left_Y;
            temp.Pre_Align_Offset_Left_T = this.Pre_Align_Offset_Left_T;
            temp.Pre_Align_Offset_Right_X = this.Pre_Align_Offset_Right_X;
            temp.Pre_Align_Offset_Right_Y = this.Pre_Align_Offset_Right_Y;
            temp.Pre_Align_Offset_Right_T = this.Pre_Align_Offset_Right_T;

            temp.Film_Judge_Left_X = Film_Judge_Left_X;
            temp.Film_Judge_Left_Y = Film_Judge_Left_Y;
            temp.Film_Judge_Right_X = Film_Judge_Right_X;
            temp.Film_Judge_Right_Y = Film_Judge_Right_Y;

            temp.Pre_Align_Left_X= this.Pre_Align_Left_X;
            temp.Pre_Align_Left_Y= this.Pre_Align_Left_Y;
            temp.Pre_Align_Right_X= this.Pre_Align_Right_X;
            temp.Pre_Align_Right_Y = this.Pre_Align_Right_Y;

            temp.Pre_Align_Pick_Offset_Left_X = this.Pre_Align_Pick_Offset_Left_X;
            temp.Pre_Align_Pick_Offset_Left_Y = this.Pre_Align_Pick_Offset_Left_Y;
            temp.Pre_Align_Pick_Offset_Left_T = this.Pre_Align_Pick_Offset_Left_T;
            temp.Pre_Align_Pick_Offset_Right_X = this.Pre_Align_Pick_Offset_Right_X;
            temp.Pre_Align_Pick_Offset_Right_Y = this.Pre_Align_Pick_Offset_Right_Y;
            temp.Pre_Align_Pick_Offset_Right_T = this.Pre_Align_Pick_Offset_Right_T;

            temp.Fine_Align_1_Left_X= this.Fine_Align_1_Left_X;
            temp.Fine_Align_1_Left_Y= this.Fine_Align_1_Left_Y;
            temp.Fine_Align_1_Right_X= this.Fine_Align_1_Right_X;
            temp.Fine_Align_1_Right_Y = this.Fine_Align_1_Right_Y;
         
            temp.Fine_Align_2_Left_X= this.Fine_Align_2_Left_X;
            temp.Fine_Align_2_Left_Y= this.Fine_Align_2_Left_Y;
            temp.Fine_Align_2_Right_X= this.Fine_Align_2_Right_X;
            temp.Fine_Align_2_Right_Y = this.Fine_Align_2_Right_Y;
           
            temp.AOI_Mark1_X = this.AOI_Mark1_X;
            temp.AOI_Mark1_Y = this.AOI_Mark1_Y;
            temp.AOI_Mark2_X = this.AOI_Mark2_X;
            temp.AOI_Mark2_Y = this.AOI_Mark2_Y;

            temp.AOI_Mark3_X = this.AOI_Mark3_X;
            temp.AOI_Mark3_Y = this.AOI_Mark3_Y;
            temp.AOI_Mark4_X = this.AOI_Mark4_X;
            temp.AOI_Mark4_Y = this.AOI_Mark4_Y;
            // The flag is copied together with the marks it sits beside, so a clone keeps the same
            // setting as the source.
            temp.AoiMark34Use = this.AoiMark34Use;

            temp.AOI_Before_Left_T = this.AOI_Before_Left_T;
            temp.AOI_Before_Right_T = this.AOI_Before_Right_T;
            temp.AOI_After_Left_T = this.AOI_After_Left_T;
            temp.AOI_After_Right_T = this.AOI_After_Right_T;

            // Copied explicitly. If this line were left out, clones would fall back to the default
            // of 1.
            temp.Fine_Align_Mark_Distance = this.Fine_Align_Mark_Distance;

            temp.Ablation_MCR_1_X = Ablation_MCR_1_X;
            temp.Ablation_MCR_1_Y = Ablation_MCR_1_Y;
            temp.Ablation_MCR_2_X = Ablation_MCR_2_X;
            temp.Ablation_MCR_2_Y = Ablation_MCR_2_Y;
            // A fresh instance is returned on every call, so two clones of one source are
            // independent of each other.
            return temp;
        }
        #endregion
    }
}
