/*
 * Fetches a page's text when the button is clicked, moving a progress bar as bytes arrive and then
 * showing the text, or the web error message, in a text box.
 */
using System;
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

        private async void Justbutton_Click(object sender, RoutedEventArgs e)
        {
           using (WebClient wc = new WebClient())
           {
                wc.DownloadProgressChanged += wc_DownProgress;
                string d;
                try
                {
                    // The JUSTSITE_URL environment variable overrides the address, and the fixed
                    // default applies when it is unset.
                    d = await wc.DownloadStringTaskAsync(Environment.GetEnvironmentVariable("JUSTSITE_URL") ?? "https://pages.example/justsite/");
                }
                catch (WebException ex)
                {
                    // Only web failures are caught.
                    d = ex.Message;
                }
                justtext.Text = d;
           }
        }

        private void wc_DownProgress(object sender, DownloadProgressChangedEventArgs e)
        {
           justpb.Value = e.ProgressPercentage;
        }
    }
}
