// Stand-in for the third-party WPF chart library: only what src/MainWindow.xaml uses.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "ChartStandIn")]

namespace ChartStandIn
{
    /// <summary>
    /// The chart: its axes and series become its children, the series filling the area and the
    /// X axis labels below it.
    /// </summary>
    public class XamDataChart : Grid
    {
        public XamDataChart()
        {
            this.RowDefinitions.Add(new RowDefinition());
            this.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            this.Axes.CollectionChanged += this.AddChildren;
            this.Series.CollectionChanged += this.AddChildren;
        }

        public ObservableCollection<UIElement> Axes { get; } = new ObservableCollection<UIElement>();

        public ObservableCollection<UIElement> Series { get; } = new ObservableCollection<UIElement>();

        private void AddChildren(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (UIElement item in e.NewItems)
            {
                Grid.SetRow(item, item is CategoryXAxis ? 1 : 0);
                this.Children.Add(item);
            }
        }
    }
}
