// Stand-in for the third-party WPF chart library: only what src/MainWindow.xaml uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ChartStandIn
{
    /// <summary>
    /// One Rectangle per record, in equal-width slots, spanning the record's Low to High value on a
    /// scale from 0 to the largest value.
    /// </summary>
    public class RangeColumnSeries : Panel
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(RangeColumnSeries), new PropertyMetadata(null, OnItemsSourceChanged));

        public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register(
            "XAxis", typeof(CategoryXAxis), typeof(RangeColumnSeries));

        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register(
            "YAxis", typeof(NumericYAxis), typeof(RangeColumnSeries));

        private List<object> items = new List<object>();

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public CategoryXAxis XAxis
        {
            get { return (CategoryXAxis)this.GetValue(XAxisProperty); }
            set { this.SetValue(XAxisProperty, value); }
        }

        public NumericYAxis YAxis
        {
            get { return (NumericYAxis)this.GetValue(YAxisProperty); }
            set { this.SetValue(YAxisProperty, value); }
        }

        public string LowMemberPath { get; set; }

        public string HighMemberPath { get; set; }

        /// <summary>
        /// Makes the Rectangles anew, one per record, in item order.
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RangeColumnSeries series = (RangeColumnSeries)d;
            // In this stub only assigning a new ItemsSource rebuilds the columns; adding to or
            // removing from an observable collection leaves them unchanged, unlike the
            // XamDataChart series, which follows the collection's change notifications.
            series.items = e.NewValue == null ? new List<object>() : ((IEnumerable)e.NewValue).Cast<object>().ToList();
            series.Children.Clear();
            foreach (object item in series.items)
            {
                series.Children.Add(new Rectangle { Fill = Brushes.SteelBlue });
            }
        }

        /// <summary>
        /// Moves and sizes the Rectangles, so fills set on them stay.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            double width = finalSize.Width / this.items.Count;
            double max = this.items.Select(item => Math.Max(this.ValueAt(item, this.LowMemberPath), this.ValueAt(item, this.HighMemberPath))).DefaultIfEmpty().Max();
            for (int i = 0; i < this.items.Count; i++)
            {
                double low = this.ValueAt(this.items[i], this.LowMemberPath);
                double high = this.ValueAt(this.items[i], this.HighMemberPath);
                double top = finalSize.Height * (1 - Math.Max(low, high) / max);
                double height = finalSize.Height * Math.Abs(high - low) / max;
                this.Children[i].Arrange(new Rect((i + 0.125) * width, top, width * 0.75, height));
            }
            return finalSize;
        }

        private double ValueAt(object item, string memberPath)
        {
            return Convert.ToDouble(item.GetType().GetProperty(memberPath).GetValue(item, null));
        }
    }
}
