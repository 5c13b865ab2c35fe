/*
 * Holds the program's user-editable options as plain properties. The constructor gives every
 * property a default, so a new instance is usable before any saved values are applied. Strings
 * start empty except the phone format.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public bool IsSaveOnlyHasPhone { get; set; }

        /// <summary>
        /// Each Min/Max pair bounds an interval. All three pairs default to 1 and 5, and nothing
        /// here checks that Min stays at or below Max.
        /// </summary>
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }

        public string FilterUrls { get; set; }

        public AppSettings()
        {
            Username = "";
            Password = "";
            PhoneFormat = "+601#0####### (#Mobile)";
            FilterPhoneInitial = "";
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = "";
        }

    }
}
