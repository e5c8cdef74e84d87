/*
 * Holds one fine-alignment result as an immutable value: message and module identifiers, a result
 * code, X/Y offsets, an angle, a center-axis value and a mark distance. The setters are private,
 * so only the constructor fixes the values. Every parameter defaults to 0, and a
 * default-initialized struct is also all zeros, so an unset field cannot be told apart from a real
 * 0.
 */
namespace TALVIZO
{
    public struct FineAlignResultAck
    {
        #region [public properties]
        public int msg_Index { get; private set; }
        public int SeqType { get; private set; }
        public int moduleIdx { get; private set; }
        public int align_result { get; private set; }
        public double AlignX { get; private set; }
        public double AlignY { get; private set; }
        public double AlignAngle { get; private set; }
        public int Center_Axis { get; private set; }
        public double Mark_Distance { get; private set; }
        #endregion

        #region [public methods]
        /// <summary>
        /// Callers can set only some fields with named arguments. For example, new
        /// FineAlignResultAck(msg_Index: 3, AlignX: 1.5) leaves the other seven fields at 0.
        /// </summary>
        public FineAlignResultAck(
                                  int msg_Index = 0,
                                  int SeqType = 0,
                                  int moduleIdx = 0,
                                  int align_result = 0, 
                                  double AlignX = 0, 
                                  double AlignY = 0, 
                                  double AlignAngle = 0, 
                                  int Center_Axis = 0,
                                  double Mark_Distance = 0
                                  )
        {            
            // The assignments are not in parameter order, but each property takes the parameter
            // with its own name.
            this.msg_Index = msg_Index;
            this.moduleIdx = moduleIdx;
            this.SeqType = SeqType;
            this.align_result = align_result;         
            this.AlignX = AlignX;
            this.AlignY = AlignY;
            this.AlignAngle = AlignAngle;
            this.Center_Axis = Center_Axis;
            this.Mark_Distance = Mark_Distance;
        }
        #endregion
    }
}
