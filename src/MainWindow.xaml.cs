/*
 * Shows one DateTime in several built-in and custom string formats, taken either from the clock or
 * from text the user types. The type field holds "current" or "custom" and is set by the two span
 * click handlers. GetDateTime picks the source and passes the value to GetDateTimeFormats, which
 * fills every display block and then calls ElapsedTime against a fixed date. Switching to custom
 * mode clears the blocks to a placeholder, and nothing is parsed until the button is clicked.
 */
namespace Understanding_DateTime_Struct {
    public partial class MainWindow {
        private System.DateTime dateTime;
        /// <summary>
        /// Starts as "current", so the constructor's call shows the clock time.
        /// </summary>
        private string type = "current";
        public MainWindow() {
            InitializeComponent();
            GetDateTime();
        }
        public void GetDateTime() {
            if(type == "current") { dateTime = System.DateTime.Now; GetDateTimeFormats(dateTime); }
            else {
                try {
                    string dateTimeString = CustomDateTime.Text;
                    // Parsing follows the current culture; text that cannot be parsed, such as an
                    // empty box, lands in the catch below, which leaves the previous display
                    // unchanged.
                    dateTime = System.Convert.ToDateTime(dateTimeString);
                    GetDateTimeFormats(dateTime);
                } catch {
                    System.Windows.MessageBox.Show("There was an error converting the string to datetime. Try the DateTime in this format mm-dd-yyyy hh:mm:ss\n\n..and remember, no double qoutation marks in the value.");
                }
            }
        }
        public void GetDateTimeFormats(System.DateTime time) {
            // Counts characters of the default culture-dependent format, so the number changes
            // with culture and with the date's digits.
            dateTimeLength.Text = time.ToString().Length.ToString() + " characters.";
            dateTimeLongString.Text = time.ToLongDateString();
            dateTimeLongTimeString.Text = time.ToLongTimeString();
            dateTimeShortString.Text = time.ToShortDateString();
            dateTimeShortTimeString.Text = time.ToShortTimeString();
            // An empty pattern falls back to the default pattern; an invalid custom pattern is
            // reported in place of its result.
            if(type == "custom") { if(CustomDateTimeFormat.Text != "") { try { dateTimeToString.Text = time.ToString(CustomDateTimeFormat.Text); } catch(System.FormatException) { dateTimeToString.Text = "Invalid format!"; } } else { dateTimeToString.Text = time.ToString("MMMM dd, yyyy HH:mm ss's'"); } }
            else { dateTimeToString.Text = time.ToString("MMMM dd, yyyy HH:mm ss's'"); }
            dateTimeShownAs.Text = "DateTime that you're currently working with is: " + time.ToString();
            // The reference is 29 August 1995 at midnight, local kind.
            ElapsedTime(time, new System.DateTime(1995, 8, 29));
        }
        public void ElapsedTime(System.DateTime time1, System.DateTime time2) {
            var diff = time1 - time2;
            // The cast truncates toward zero, so 36.9 hours shows as 36, and dates before the
            // reference give negative counts.
            dateTimeElapsedTime.Text = "Hours elapsed are: " + ((long)diff.TotalHours).ToString();
        }
        private void Span_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Current.FontWeight = System.Windows.FontWeights.Light;
            Custom.FontWeight = System.Windows.FontWeights.Bold;
            type = "custom";
            CustomDatePanel.Visibility = System.Windows.Visibility.Visible;
            CurrentDatePanel.Visibility = System.Windows.Visibility.Hidden;
            // Placeholders stay until GetData_Click parses the custom text.
            FlushData();
        }
        private void FlushData() {
            dateTimeLength.Text = "Pass value!"; dateTimeLongString.Text = "Pass value!";
            dateTimeLongTimeString.Text = "Pass value!"; dateTimeShortString.Text = "Pass value!";
            dateTimeShortTimeString.Text = "Pass value!"; dateTimeToString.Text = "Pass value!";
            dateTimeShownAs.Text = "Pass value!"; dateTimeElapsedTime.Text = "Pass value!";
        }
        private void Span_MouseLeftButtonUp_1(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Current.FontWeight = System.Windows.FontWeights.Bold;
            Custom.FontWeight = System.Windows.FontWeights.Light;
            type = "current";
            CustomDatePanel.Visibility = System.Windows.Visibility.Hidden;
            CurrentDatePanel.Visibility = System.Windows.Visibility.Visible;
            // Returning to current mode redraws at once with a fresh clock reading.
            GetDateTime();
        }
        private void GetData_Click(object sender, System.Windows.RoutedEventArgs e) { GetDateTime(); }
    }
}
