/*
 * Holds one measurement result as an immutable value: message and module indexes, a result code,
 * two values for each of four marks, a mark distance and an alignment result code. Private setters
 * mean only the constructor sets them. All thirteen parameters default to 0, the same as a
 * default-initialized struct.
 */
namespace TALVIZO
{
    public struct MeasurementResultAck
    {
        #region [public properties]
        public int msg_Index { get; private set; }
        public int moduleIdx { get; private set; }
        public int measurement_result { get; private set; }

        /// <summary>
        /// Each mark has a Point1 and a Point2 value, and Mark1 through Mark4 repeat the same
        /// pattern.
        /// </summary>
        public double Mark1Point1 { get; private set; }
        public double Mark1Point2 { get; private set; }

        public double Mark2Point1 { get; private set; }
        public double Mark2Point2 { get; private set; }

        public double Mark3Point1 { get; private set; }
        public double Mark3Point2 { get; private set; }

        public double Mark4Point1 { get; private set; }
        public double Mark4Point2 { get; private set; }

        /// <summary>
        /// This is stored as given; the constructor does not derive it from the mark values.
        /// </summary>
        public double MarkDistance { get; private set; }

        /// <summary>
        /// This value comes last in the parameter list, so positional callers must supply all
        /// twelve values before it.
        /// </summary>
        public int align_result { get; private set; }
        #endregion

        #region [public methods]
        /// <summary>
        /// Because there are many defaulted doubles of the same type, named arguments keep values
        /// from landing in the wrong mark slot. For example, new MeasurementResultAck(Mark2Point1:
        /// 4.2) sets only that field.
        /// </summary>
        public MeasurementResultAck(
                                  int msg_Index = 0,
                                  int moduleIdx = 0,
                                  int measurement_result = 0, 
                                  double Mark1Point1 = 0, 
                                  double Mark1Point2 = 0,

                                  double Mark2Point1 = 0,
                                  double Mark2Point2 = 0,

                                  double Mark3Point1 = 0,
                                  double Mark3Point2 = 0,

                                  double Mark4Point1 = 0,
                                  double Mark4Point2 = 0,

                                  double MarkDistance = 0,
                                  int align_result = 0
                                  )
        {
            this.msg_Index = msg_Index;
            this.moduleIdx = moduleIdx;
            this.measurement_result = measurement_result;
            this.Mark1Point1 = Mark1Point1;
            this.Mark1Point2 = Mark1Point2;
            this.Mark2Point1 = Mark2Point1;
            this.Mark2Point2 = Mark2Point2;
            this.Mark3Point1 = Mark3Point1;
            this.Mark3Point2 = Mark3Point2;
            this.Mark4Point1 = Mark4Point1;
            this.Mark4Point2 = Mark4Point2;
            this.MarkDistance = MarkDistance;
            this.align_result = align_result;
        }
        #endregion
    }
}
