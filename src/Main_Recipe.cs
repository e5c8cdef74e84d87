/*
 * Groups a named recipe with its tray, vision, process and panel-type parts. A new instance has an
 * empty name, the current time and no parts. Clone copies each field's value into a new instance
 * without calling Clone on the parts.
 */
using System;

namespace TALVIZO
{
    public class Main_Recipe
    {
        public string Name { get; set; }
        public DateTime Create_Time { get; set; }
        public Tray_Info_Recipe tray_info { get; set; }
        public Vision_Info_Recipe vision_info { get; set; }
        public Process_Info_Recipe process_info { get; set; }
        public Panel_Type_Info_Recipe panel_type_info { get; set; }

        public Main_Recipe()
        {
            Name = string.Empty;
            Create_Time = DateTime.Now;
            tray_info = null;
            vision_info = null;
            process_info = null;
            panel_type_info = null;
        }
        public Main_Recipe Clone()
        {
            Main_Recipe Result = new Main_Recipe();
            Result.Name = Name;
            // The clone keeps the source's creation time, not the time set by its own constructor.
            Result.Create_Time = Create_Time;
            Result.tray_info = tray_info;
            Result.vision_info = vision_info;
            Result.process_info = process_info;
            Result.panel_type_info = panel_type_info;

            return Result;
        }
    }
}
