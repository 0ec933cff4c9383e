/*
 * Builds the main window, sets its DataContext to a collection of randomly filled Data points, and
 * colours rectangles as they load. Rectangle_Loaded and XamRangeColumnChart_OnLoaded share the
 * count field: the first gives the first three rectangles white, green and red, and the second
 * sets count back to zero so the next three are coloured again. Data holds one point's price,
 * value, label and date fields and raises PropertyChanged whenever one is set.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Index of the next brush to apply; it stops at 3 once all three brushes are used, until
        /// the chart handler resets it.
        /// </summary>
        private int count = 0;
        public MainWindow()
        {
            
            InitializeComponent();
            
            // Three points with values from 10 to 999, since the upper bound of Random.Next is
            // exclusive.
            this.DataContext = Data.GetData(3, 10, 1000);
        }

        private void Rectangle_Loaded(object sender, RoutedEventArgs e)
        {
            // Rectangles loaded after the third keep whatever fill they already had.
            if (this.count == 3)
            {
                return;
            }

            switch (this.count)
            {
                case 0:
                    (sender as Rectangle).Fill = Brushes.White;
                    break;
                case 1:
                    (sender as Rectangle).Fill = Brushes.Green;
                    break;
                case 2:
                    (sender as Rectangle).Fill = Brushes.Red;
                    break;
            }
            // Only reached when a brush was applied, so count never goes past 3.
            this.count++;
        }  

        private void XamRangeColumnChart_OnLoaded(object sender, RoutedEventArgs e)
        {
            // reset the count every time the chart is loaded so the brushes are applied again from the start.
            this.count = 0;
        }

    }

    public class Data : INotifyPropertyChanged
    {
        private int open;
        public int Open
        {
            get { return open; }
            set
            {
                open = value;
                this.PropChanged("Open");
            }
        }

        private int close;
        public int Close
        {
            get { return close; }
            set 
            { 
                close = value;
                this.PropChanged("Close");
            }
        }

        private int high;
        public int High
        {
            get { return high; }
            set
            {
                high = value;
                this.PropChanged("High");
            }
        }

        /// <summary>
        /// Example: Open 10, Close 20, High 30, Low 41 sum to 101, and 101 / 4.0 gives 25.25;
        /// dividing by the int 4 would give 25.
        /// </summary>
        public double Avarage
        {
            get
            {
                return (Open + Close + High + Low) / 4.0;

            }
        }
        private int low;
        public int Low
        {
            get { return low; }
            set
            {
                low = value;
                this.PropChanged("Low");
            }
        }

        private int value;
        public int Value
        {
            get { return value; }
            set
            {
                // The setter's value parameter hides the field, so the field must be written
                // through this.
                this.value = value;
                this.PropChanged("Value");
            }
        }

        private string label;
        public string Label 
        {
            get { return label;} 
            set 
            { 
                label = value;
                this.PropChanged("Label"); 
            }
        }

        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set
            {
                date = value;
                this.PropChanged("Date");
            }
        }

        public static ObservableCollection<Data> GetData(int points, int rangeStart, int rangeEnd)
        {
            ObservableCollection<Data> collection = new ObservableCollection<Data>();
            // One Random is used for every value, so all calls draw from the same sequence.
            Random r = new Random();
            for (int i = 0; i < points; i++)
            {
                // Point i is dated i days after now and labelled "Item " plus i, so the labels run
                // "Item 0", "Item 1" and on.
                collection.Add(
                        new Data
                        {
                            Date = DateTime.Now.AddDays(i),
                            Label = "Item " + i,
                            Open = r.Next(rangeStart, rangeEnd),
                            Close = r.Next(rangeStart, rangeEnd),
                            High = r.Next(rangeStart, rangeEnd),
                            Low = r.Next(rangeStart, rangeEnd),
                            Value = r.Next(rangeStart, rangeEnd)
                        }
                        );
            }
            return collection;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void PropChanged(string name)
        {
            // With no subscriber the event is null and nothing is raised.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
