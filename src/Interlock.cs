/*
 * Holds interlock messages in one static first-in, first-out queue; Add_Interlock_Msg appends a
 * message and an optional description that defaults to empty.
 */
using System.Collections.Generic;

namespace TALVIZO
{
    public struct Interlock_Msg
    {
        public string Interlock_Message { get; set; }
        public string Interlock_Discription { get; set; }

    }
    public class Interlock_Manager
    {
        /// <summary>
        /// Static, so every caller adds to the same queue in arrival order.
        /// </summary>
        public static Queue<Interlock_Msg> Interlock_Msgs = new Queue<Interlock_Msg>();

        public static void Add_Interlock_Msg(string Interlock_Message, string Interlock_Discription = "")
        {
            Interlock_Msgs.Enqueue(new Interlock_Msg() { Interlock_Message = Interlock_Message, Interlock_Discription = Interlock_Discription });

        }
    }
}
