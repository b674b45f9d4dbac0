using System.Net;
using System.Windows;
using System.Windows.Controls;

namespace JustWPF
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
           InitializeComponent();

        }

        private void Justbutton_Click(object sender, RoutedEventArgs e)
        {
           using (WebClient wc = new WebClient())
           {
                // This call blocks the UI thread until the whole page arrives, and a network
                // failure throws a WebException.
                var d = wc.DownloadString("https://pages.example/justsite/");
                justtext.Text = d;
           }
        }

        private void wc_DownProgress(object sender, DownloadProgressChangedEventArgs e)
        {
           // ProgressPercentage runs 0 to 100, matching the bar's Minimum and Maximum.
           justpb.Value = e.ProgressPercentage;
        }
    }
}
