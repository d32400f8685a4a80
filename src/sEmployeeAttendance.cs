/*
 * Holds one attendance day for an employee: the day as a From/To pair, an IsAttended flag, and
 * attendance, departure, duration and wanted duration, all kept as strings rather than times.
 */
using System;

namespace Z.Data
{
    public sealed class sEmployeeAttendance
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<System.DateTime> DayDate_From { get; set; }
        public System.Nullable<System.DateTime> DayDate_To { get; set; }
        public System.Nullable<int> EmployeeId { get; set; }
        public System.Nullable<bool> IsAttended { get; set; }
        public string AttendanceTime { get; set; }
        public string DepartureTime { get; set; }
        public string Duration { get; set; }
        public string WantedDuration { get; set; }
    }
}
