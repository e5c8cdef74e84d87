/*
 * Builds a scan recipe: a list of short-integer line segments that cover a rectangular process
 * region in parallel rows or columns. Each segment is stored as two Scanner_Position_Info entries,
 * the first added with false and the second with true. Each constructor stores its geometry and
 * pitch settings in private-set properties and then calls one fill method, which clears
 * Recipe_Pos_Info and rebuilds it from those properties. The first constructor centres an
 * unrotated region on the origin and uses Fill_Recipe_Pos_Info. The second takes explicit corners,
 * an angle and a dense-pitch run, and uses Fill_Recipe_Pos_Info_Start or Fill_Recipe_Pos_Info_end
 * according to its reverse flag.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace TALVIZO
{
   /// <summary>
   /// Only the constructors can set the settings, so calling a public fill method again rebuilds
   /// the list from the same values.
   /// </summary>
   public class Scanner_Recipe
   {
      /// <summary>
      /// TOP_TO_BOTTOM_ZIGZAG draws lines of constant Y stepped along Y, before any rotation. The
      /// other two styles draw lines of constant X stepped along X: LEFT_RIGHT_ZIGZAG reverses
      /// every other line, and LEFT_TO_RIGHT keeps every line in start-to-end order.
      /// </summary>
      public enum Ablation_Style
      {
         LEFT_RIGHT_ZIGZAG,
         LEFT_TO_RIGHT,
         TOP_TO_BOTTOM_ZIGZAG

      }

      /// <summary>
      /// Holds two entries per scan line, the first added with false and the second with true.
      /// Every fill method clears the list first, so it reflects only the latest fill.
      /// </summary>
      public List<Scanner_Position_Info> Recipe_Pos_Info { get; private set; }
      public Ablation_Style ablation_style { get; private set; }

      public float working_area_x { get; private set; }
      public float working_area_y { get; private set; }
      public float process_area_start_x { get; private set; }
      public float process_area_start_y { get; private set; }
      public float process_area_end_x { get; private set; }
      public float process_area_end_y { get; private set; }
      public float distance { get; private set; }
      public int jump_repeat { get; private set; }
      public int jump_range { get; private set; }

      /// <summary>
      /// Holds radians, converted by DegreeToRadian. The first constructor always sets it to zero.
      /// </summary>
      public float process_area_degree { get; private set; }

      /// <summary>
      /// Only the second constructor sets the dense pitches and their step counts. After the first
      /// constructor distance_start stays 0, so Fill_Recipe_Pos_Info_Start would return with an
      /// empty list.
      /// </summary>
      public float distance_start { get; private set; }
      public int repeat_start { get; private set; }

      public float distance_end { get; private set; }
      public int repeat_end { get; private set; }

      /// <summary>
      /// The signed extent walked by the second constructor's fill methods: end minus start when
      /// not reversed, start minus end when reversed. It is non-negative only when the corners are
      /// ordered for that direction. It stays 0 after the first constructor.
      /// </summary>
      public float height_X { get; private set; }
      public float height_Y { get; private set; }

      /// <summary>
      /// Decides which fill method the second constructor runs. The fill methods themselves don't
      /// read it.
      /// </summary>
      public bool Reverse { get; private set; }


      /// <summary>
      /// Builds a region of process_area_x by process_area_y centred on the origin, limits each
      /// corner to half the working area, and fills the list with Fill_Recipe_Pos_Info.
      /// </summary>
      public Scanner_Recipe(float working_area_x, float working_area_y, float process_area_x, float process_area_y, float distance = 0.100f, int jump_repeat = 0, int jump_range = 0, Ablation_Style ablation_style = Ablation_Style.LEFT_RIGHT_ZIGZAG)
      {
         // Abs keeps the stored working size non-negative. The corner clamps below read the
         // arguments, though, not these stored copies.
         this.working_area_x = System.Math.Abs(working_area_x);
         this.working_area_y = System.Math.Abs(working_area_y);

         // The angle is fixed at zero here, so cos1 is 1 and sin1 is 0, cos2 equals temp_x and
         // sin2 equals temp_y, and the zero-angle branch below is the one that runs.
         process_area_degree = (float)DegreeToRadian(0);

         //base가 자리잡은 위치의 원점 기준으로 뒤집어주기 처리
         float cos1, sin1, cos2, sin2;
         // Half sizes make the corners symmetric about the origin: a 20 by 10 region gives start
         // (−10, −5) and end (10, 5).
         float temp_x = process_area_x / 2;
         float temp_y = process_area_y / 2;

         cos1 = (float)Math.Cos(process_area_degree);
         sin1 = (float)Math.Sin(process_area_degree);

         cos2 = temp_x * cos1 - temp_y * sin1;
         sin2 = temp_x * sin1 + temp_y * cos1;

         if (process_area_degree == 0)
         {
            process_area_start_x = -(temp_x);
            process_area_start_y = -(temp_y);
            process_area_end_x = temp_x;
            process_area_end_y = temp_y;
         }
         else
         {
            process_area_start_x = -(cos2);
            process_area_start_y = -sin2;
            process_area_end_x = cos2;
            process_area_end_y = sin2;
         }


         // Example: with a working width of 10 and a region width of 14, start −7 exceeds half the
         // width and becomes −5, and on the next line end 7 becomes 5. The end clamps compare
         // against the start values that have already been clamped.
         this.process_area_start_x = System.Math.Abs(process_area_start_x) > working_area_x / 2 ? -(working_area_x / 2) : process_area_start_x;
         this.process_area_start_y = System.Math.Abs(process_area_start_y) > working_area_y / 2 ? -(working_area_y / 2) : process_area_start_y;
         this.process_area_end_x = System.Math.Abs(process_area_end_x) > working_area_x / 2 ? working_area_x / 2 : process_area_end_x < process_area_start_x ? working_area_x : process_area_end_x;
         this.process_area_end_y = System.Math.Abs(process_area_end_y) > working_area_y / 2 ? working_area_y / 2 : process_area_end_y < process_area_start_y ? working_area_x : process_area_end_y;

         this.ablation_style = ablation_style;
         // Any pitch below 0.001, including zero or a negative value, is raised to 0.001, so the
         // fill loops always advance.
         this.distance = distance < 0.001f ? 0.001f : distance;
         this.jump_repeat = System.Math.Abs(jump_repeat);
         this.jump_range = System.Math.Abs(jump_range);

         Recipe_Pos_Info = new List<Scanner_Position_Info>();

         Fill_Recipe_Pos_Info();
      }

      /// <summary>
      /// Takes explicit corners, an angle in degrees, a dense pitch with its step count for each
      /// direction, and a direction flag. Unlike the first constructor, it neither takes Abs of the
      /// working area nor clamps the corners.
      /// </summary>
      public Scanner_Recipe(float working_area_x, float working_area_y, float process_area_start_x, float process_area_start_y, float process_area_end_x, float process_area_end_y, float distance = 0.100f, int jump_repeat = 0, int jump_range = 0, float dis_start = 0.000f, float dis_end =0.000f, int rep_start = 0, int rep_end =0, Ablation_Style ablation_style = Ablation_Style.TOP_TO_BOTTOM_ZIGZAG, double degree=0, bool reverse = false)
      {
         this.working_area_x = working_area_x;
         this.working_area_y = working_area_y;

         this.process_area_degree = (float)DegreeToRadian(degree);

         float cos_1, sin_1, cos_2, sin_2, cos_3, sin_3;

         float temp_start_x = process_area_start_x;
         float temp_start_y = process_area_start_y;
         float temp_end_x = process_area_end_x;
         float temp_end_y = process_area_end_y;

         float temp_height_x;
         float temp_height_y;

         // Example: start_y 2 and end_y 0 with reverse give height_Y 2, so the reverse fill walks
         // from 2 down to 0. The same corners without reverse give −2, and the forward fill then
         // draws nothing.
         if (reverse)
         {
             temp_height_x = process_area_start_x - process_area_end_x;
             temp_height_y = process_area_start_y - process_area_end_y;
         }
         else
         {
             temp_height_x = -(process_area_start_x - process_area_end_x);
             temp_height_y = -(process_area_start_y - process_area_end_y);
         }
             
         height_X = temp_height_x;
         height_Y = temp_height_y;

         this.process_area_start_x = process_area_start_x;
         this.process_area_start_y = process_area_start_y;
         this.process_area_end_x = process_area_end_x;
         this.process_area_end_y = process_area_end_y;


         this.ablation_style = ablation_style;

         this.distance = distance < 0.001f ? 0.001f : distance;

         // The dense pitches get the same 0.001 floor, so their default of 0 becomes 0.001. As a
         // result, the zero checks in the fill methods never fire for them after this constructor.
         this.distance_start = dis_start < 0.001f ? 0.001f : dis_start;
         this.distance_end = dis_end < 0.001f ? 0.001f : dis_end;

         this.jump_repeat = System.Math.Abs(jump_repeat);
         this.jump_range = System.Math.Abs(jump_range);

         // The counts are stored as given. A zero or negative count means every step uses the main
         // pitch.
         this.repeat_start = rep_start;
         this.repeat_end = rep_end;

         this.Reverse = reverse;

         Recipe_Pos_Info = new List<Scanner_Position_Info>();

         // Reverse walks down from the start corner with distance_end, and forward walks up from
         // it with distance_start.
         if (!Reverse)
            Fill_Recipe_Pos_Info_Start();           
         else
            Fill_Recipe_Pos_Info_end();
      }


      /// <summary>
      /// Fills the list for the first constructor's layout. It scales the corners and the pitch by
      /// the working area and draws straight lines, with no rotation or rounding.
      /// </summary>
      public void Fill_Recipe_Pos_Info()
      {
         float temp_working_x = working_area_x;
         float temp_working_y = working_area_y;

         // Row spacing is scaled by the working height: distance 0.1 with working_area_y 100 gives
         // 10 units. The column branch rescales by the width instead.
         float temp_distsnce = distance * temp_working_y;

         // Example: a start of −0.5 with a working width of 100 becomes −50.
         float temp_process_start_x = process_area_start_x * temp_working_x;
         float temp_process_start_y = process_area_start_y * temp_working_y;

         float temp_process_end_x = process_area_end_x * temp_working_x;
         float temp_process_end_y = process_area_end_y * temp_working_y;

         bool isChange = false;

         float i;

         int index = 0; 
         int line_index = 0;

         int repeat_count = 0;

         Recipe_Pos_Info.Clear();

         // A zero scaled pitch would never advance i, so the method leaves the list empty instead.
         if (temp_working_x == 0 || temp_working_y == 0 || temp_distsnce == 0)
            return;
         

         short s_process_start_x, s_process_start_y, s_process_end_x, s_process_end_y;

         // The start time and, at the end, the elapsed seconds go to the debug output only. They
         // don't affect the list.
         DateTime test1 = DateTime.Now;

         System.Diagnostics.Debug.WriteLine(test1);
         //TOP_TO_BOTTON_ZIGZAG 일 경우

         if (ablation_style == Ablation_Style.TOP_TO_BOTTOM_ZIGZAG)
         {
            // Example: with start −50, end 50 and pitch 10, i takes −50, −40 … 50, which gives 11
            // rows and 22 entries. Because i accumulates in float, the last row appears only if
            // the running sum lands at or below the end.
            for (i = temp_process_start_y; i <= temp_process_end_y; i += temp_distsnce)
            {
               // Casting float to short drops the fraction toward zero, so 12.7 becomes 12 and
               // −12.7 becomes −12.
               s_process_start_x = (short)(temp_process_start_x);
               s_process_start_y = (short)(i);

               s_process_end_x = (short)(temp_process_end_x);
               s_process_end_y = (short)(i);

               if (ablation_style == Ablation_Style.TOP_TO_BOTTOM_ZIGZAG)
               {
                  // Even rows go start to end and odd rows go end to start, so each row begins on
                  // the side where the previous one finished.
                  if (index % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));
                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, true));
                  }
               }

               ++repeat_count;
               ++index;

            }

         }

         else
         {
            // For column styles, the pitch is rescaled by the working width, because i now steps
            // along X.
            temp_distsnce = distance * temp_working_x;

            for (i = temp_process_start_x; i <= temp_process_end_x; i += temp_distsnce)
            {
               s_process_start_x = (short)(i);
               s_process_start_y = (short)(temp_process_start_y);

               s_process_end_x = (short)(i);
               s_process_end_y = (short)(temp_process_end_y);

               if (ablation_style == Ablation_Style.LEFT_RIGHT_ZIGZAG)
               {
                  if (index % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));
                   
                     
                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, true));
                  }

            }

               else if (ablation_style == Ablation_Style.LEFT_TO_RIGHT)
               {
                  // Both branches add start then end, so every LEFT_TO_RIGHT column runs the same
                  // way whatever its index.
                  if (index % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));
                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));

                  }
               }
               ++repeat_count;
               ++index;
            }
         }

            DateTime test2 = DateTime.Now;

            System.Diagnostics.Debug.WriteLine((test2 - test1).TotalSeconds);
      }


      /// <summary>
      /// Forward fill for the second constructor. It steps from the start corner to start plus
      /// height, rotates each endpoint by process_area_degree about the origin, then scales, rounds
      /// to three decimals, offsets and casts it to short.
      /// </summary>
      public void Fill_Recipe_Pos_Info_Start()
      {
         float temp_working_x = working_area_x;
         float temp_working_y = working_area_y;

         float temp_distsnce = distance;

         float temp_process_start_x = process_area_start_x;
         float temp_process_start_y = process_area_start_y;

         float temp_process_end_x = process_area_end_x;
         float temp_process_end_y = process_area_end_y;

         float temp_distance_start = distance_start;

         float temp_height_x = height_X;
         float temp_height_y = height_Y;

         float cos = (float)Math.Cos(process_area_degree);
         float sin = (float)Math.Sin(process_area_degree);

         bool isChange = false;

         float i, j;

         int index_start = 0;
         int index_end = 0;
         int line_index = 0;

         Recipe_Pos_Info.Clear();

         // distance_start is 0 only after the first constructor, which leaves the list empty here.
         if (temp_working_x == 0 || temp_working_y == 0 || temp_distsnce == 0 || temp_distance_start == 0)
            return;


         short s_process_start_x, s_process_start_y, s_process_end_x, s_process_end_y;

         DateTime test1 = DateTime.Now;

         System.Diagnostics.Debug.WriteLine(test1);
         //TOP_TO_BOTTON_ZIGZAG 일 경우

         if (ablation_style == Ablation_Style.TOP_TO_BOTTOM_ZIGZAG)
         {
            // The main pitch is used as stored, like distance_start, in the region's units.
            temp_distsnce = distance;

            // The loop stops after start_y + height_Y, which equals end_y when not reversed. A
            // negative height gives no rows at all.
            for (i = temp_process_start_y; i <= temp_process_start_y + temp_height_y; )
            {
               // The rotation is x·cos − y·sin and x·sin + y·cos. X is then shifted by half of
               // end_x times the width. Example: angle 0, start_x 0, end_x 2, working_area_x 100
               // and i 0 give a start X of 0 − (−100) = 100 and an end X of 200 − (−100) = 300.
               s_process_start_x = (short)((float)(Math.Round((temp_process_start_x * cos - i * sin) * temp_working_x, 3, MidpointRounding.AwayFromZero)) - (float)(Math.Round(-(temp_process_end_x / 2 * temp_working_x), 3, MidpointRounding.AwayFromZero)));
               // Rounding to three decimals before the short cast stops float error from losing a
               // unit: 99.9999 rounds to 100.000 and casts to 100, not 99.
               s_process_start_y = (short)(float)(Math.Round((temp_process_start_x * sin + i * cos) * temp_working_y, 3, MidpointRounding.AwayFromZero));

               s_process_end_x = (short)((float)(Math.Round((temp_process_end_x * cos - i * sin) * temp_working_x, 3, MidpointRounding.AwayFromZero)) - (float)(Math.Round(-(temp_process_end_x / 2 * temp_working_x), 3, MidpointRounding.AwayFromZero)));
               s_process_end_y = (short)(float)(Math.Round((temp_process_end_x * sin + i * cos) * temp_working_y, 3, MidpointRounding.AwayFromZero));

               if (ablation_style == Ablation_Style.TOP_TO_BOTTOM_ZIGZAG)
               {
                  // Parity counts from the start corner, so the first row always runs from start_x
                  // to end_x.
                  if (index_start % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));
                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, true));
                  }
               }

               // Steps 1 to repeat_start use the dense pitch, and every step after that uses the
               // normal pitch.
               if ((index_start + 1) <= repeat_start)
               {
                  // Example: with repeat_start 2, distance_start 0.01, distance 0.1 and start_y 0,
                  // rows fall at 0, 0.01, 0.02, 0.12, 0.22 and so on.
                  i += temp_distance_start;
               }

               else if ((index_start + 1) > repeat_start)
               {
                  i += temp_distsnce;
               }

               // index_start and index_end rise together on every pass, so either one gives the
               // same parity and step decisions.
               ++index_end;
               ++index_start;

            }

         }

         else
         {
            // Both column styles share this geometry: i steps along X from start_x to start_x +
            // height_X, which is end_x when not reversed.
            for (i = temp_process_start_x; i <= temp_process_start_x + temp_height_x; )
            {

               // Column points are rotated like rows, then negated on both axes, and Y is shifted
               // by half of end_y times the height. Example: angle 0, i 1, start_y 0, end_y 2 and
               // a working size of 100 give start (−100, 100) and end (−100, −100).
               s_process_start_x = (short)(float)(Math.Round(-((i * cos - temp_process_start_y * sin) * temp_working_x), 3, MidpointRounding.AwayFromZero));
               s_process_start_y = (short)((float)(Math.Round(-((i * sin + temp_process_start_y * cos) * temp_working_y), 3, MidpointRounding.AwayFromZero)) - (float)(Math.Round(-(temp_process_end_y / 2 * temp_working_y), 3, MidpointRounding.AwayFromZero)));

               s_process_end_x = (short)(float)(Math.Round(-((i * cos - temp_process_end_y * sin) * temp_working_x), 3, MidpointRounding.AwayFromZero));
               s_process_end_y = (short)((float)(Math.Round(-((i * sin + temp_process_end_y * cos) * temp_working_y), 3, MidpointRounding.AwayFromZero)) - (float)(Math.Round(-(temp_process_end_y / 2 * temp_working_y), 3, MidpointRounding.AwayFromZero)));

               if (ablation_style == Ablation_Style.LEFT_RIGHT_ZIGZAG)
               {
                  if (index_end % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));


                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, true));
                  }
               }
                   
               

               else if (ablation_style == Ablation_Style.LEFT_TO_RIGHT)
               {
                  // Both parity branches add the same order, so every column runs from the start_y
                  // side to the end_y side.
                  if (index_end % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));


                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));

                  }
               }

               // The columns use the same step rule as the rows: repeat_start steps at
               // distance_start, then distance.
               if ((index_end + 1) <= repeat_start)
               {
                  i += temp_distance_start;
               }

               else if ((index_end + 1) > repeat_start)
               {
                  i += temp_distsnce;
               }

               ++index_end;
               ++index_start;
            }
         }

         DateTime test2 = DateTime.Now;

         System.Diagnostics.Debug.WriteLine((test2 - test1).TotalSeconds);
      }



      /// <summary>
      /// Reverse fill for the second constructor. It uses the same point formulas as
      /// Fill_Recipe_Pos_Info_Start but walks i downward from the start corner, using distance_end
      /// for the first repeat_end steps.
      /// </summary>
      public void Fill_Recipe_Pos_Info_end()
      {
         float temp_working_x = working_area_x;
         float temp_working_y = working_area_y;

         float temp_distsnce = distance;

         float temp_process_start_x = process_area_start_x;
         float temp_process_start_y = process_area_start_y;

         float temp_process_end_x = process_area_end_x;
         float temp_process_end_y = process_area_end_y;

         float temp_distance_end = distance_end;

         float temp_height_x = height_X;
         float temp_height_y = height_Y;

         float cos = (float)Math.Cos(process_area_degree);
         float sin = (float)Math.Sin(process_area_degree);

         bool isChange = false;

         float i;

         int index_start = 0;
         int index_end = 0;
         int line_index = 0;

         Recipe_Pos_Info.Clear();

         // distance_end cannot be 0 after the second constructor, so an early return here comes
         // only from zero working size.
         if (temp_working_x == 0 || temp_working_y == 0 || temp_distsnce == 0 || temp_distance_end == 0)
            return;


         short s_process_start_x, s_process_start_y, s_process_end_x, s_process_end_y;

         DateTime test1 = DateTime.Now;

         System.Diagnostics.Debug.WriteLine(test1);
         //TOP_TO_BOTTON_ZIGZAG 일 경우

         if (ablation_style == Ablation_Style.TOP_TO_BOTTOM_ZIGZAG)
         {
            // As in the forward fill, the main pitch here is used unscaled.
            temp_distsnce = distance;

            // The loop counts down and stops once i passes start − height, the end Y, as in the
            // X-stepping branch below.
            for (i = temp_process_start_y; i >= temp_process_start_y - temp_height_y; )
            {
               // The same rotation, scaling, rounding and X offset as the forward rows, so a given
               // i maps to the same points in either direction.
               s_process_start_x = (short)((float)(Math.Round((temp_process_start_x * cos - i * sin) * temp_working_x, 3, MidpointRounding.AwayFromZero)) - (float)(Math.Round(-(temp_process_end_x / 2 * temp_working_x), 3, MidpointRounding.AwayFromZero)));
               s_process_start_y = (short)(float)(Math.Round((temp_process_start_x * sin + i * cos) * temp_working_y, 3, MidpointRounding.AwayFromZero));

               s_process_end_x = (short)((float)(Math.Round((temp_process_end_x * cos - i * sin) * temp_working_x, 3, MidpointRounding.AwayFromZero)) - (float)(Math.Round(-(temp_process_end_x / 2 * temp_working_x), 3, MidpointRounding.AwayFromZero)));
               s_process_end_y = (short)(float)(Math.Round((temp_process_end_x * sin + i * cos) * temp_working_y, 3, MidpointRounding.AwayFromZero));

               if (ablation_style == Ablation_Style.TOP_TO_BOTTOM_ZIGZAG)
               {
                  // Parity counts from the start corner, so in reverse the first row also runs
                  // from start_x to end_x.
                  if (index_start % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));
                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, true));
                  }
               }

               // Steps 1 to repeat_end step down by distance_end, and every step after that
               // steps down by distance.
               if ((index_start + 1) <= repeat_end)
               {
                  // Example: with repeat_end 1, distance_end 0.01, distance 0.1 and start_y 1,
                  // rows fall at 1, 0.99, 0.89 and on down to end_y.
                  i -= temp_distance_end;
               }

               else if ((index_start + 1) > repeat_end)
               {
                  i -= temp_distsnce;
               }

               ++index_end;
               ++index_start;

            }

         }

         else
         {
            // Columns run from start_x down to start_x − height_X, which is end_x. If end_x is
            // greater than start_x, height_X is negative, the condition fails at once and the list
            // stays empty.
            for (i = temp_process_start_x; i >= temp_process_start_x - temp_height_x; )
            {

               // These formulas are identical to the forward column branch, including the negation
               // and the Y shift by half of end_y.
               s_process_start_x = (short)(float)(Math.Round(-((i * cos - temp_process_start_y * sin) * temp_working_x), 3, MidpointRounding.AwayFromZero));
               s_process_start_y = (short)((float)(Math.Round(-((i * sin + temp_process_start_y * cos) * temp_working_y), 3, MidpointRounding.AwayFromZero)) - (float)(Math.Round(-(temp_process_end_y / 2 * temp_working_y), 3, MidpointRounding.AwayFromZero)));

               s_process_end_x = (short)(float)(Math.Round(-((i * cos - temp_process_end_y * sin) * temp_working_x), 3, MidpointRounding.AwayFromZero));
               s_process_end_y = (short)((float)(Math.Round(-((i * sin + temp_process_end_y * cos) * temp_working_y), 3, MidpointRounding.AwayFromZero)) - (float)(Math.Round(-(temp_process_end_y / 2 * temp_working_y), 3, MidpointRounding.AwayFromZero)));

               if (ablation_style == Ablation_Style.LEFT_RIGHT_ZIGZAG)
               {
                  // The alternation counts from the first column drawn, which is at start_x.
                  if (index_end % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));


                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, true));
                  }
               }
                   

               else if (ablation_style == Ablation_Style.LEFT_TO_RIGHT)
               {
                  // Every column keeps the start_y-to-end_y order, just as in the forward fill.
                  if (index_end % 2 == 0)
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));


                  }

                  else
                  {
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_start_x, s_process_start_y, false));
                     Recipe_Pos_Info.Add(new Scanner_Position_Info(s_process_end_x, s_process_end_y, true));

                  }
               }

               // The columns step down by distance_end for the first repeat_end steps, then by
               // distance.
               if ((index_end + 1) <= repeat_end)
               {
                  i -= temp_distance_end;
               }

               else if ((index_end + 1) > repeat_end)
               {
                  i -= temp_distsnce;
               }

               ++index_end;
               ++index_start;
            }
         }

         // Elapsed time goes to the debug output only.
         DateTime test2 = DateTime.Now;

         System.Diagnostics.Debug.WriteLine((test2 - test1).TotalSeconds);
      }



      /// <summary>
      /// Multiplies by π/180, so 90 gives about 1.5708 and 180 gives π. Callers cast the double
      /// result to float.
      /// </summary>
      public static double DegreeToRadian(double degree)
      {
         return (System.Math.PI / 180) * degree;
      }

   }

}
