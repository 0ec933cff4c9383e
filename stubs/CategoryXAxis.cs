// Stand-in for the third-party WPF chart library: only what src/MainWindow.xaml uses.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ChartStandIn
{
    /// <summary>
    /// Shows, centred in one equal-width slot per record of ItemsSource, the text that Label gives.
    /// </summary>
    public class CategoryXAxis : ItemsControl
    {
        private string label;

        public CategoryXAxis()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(UniformGrid));
            panel.SetValue(UniformGrid.RowsProperty, 1);
            this.ItemsPanel = new ItemsPanelTemplate(panel);
            Style slot = new Style(typeof(ContentPresenter));
            slot.Setters.Add(new Setter(HorizontalAlignmentProperty, HorizontalAlignment.Center));
            this.ItemContainerStyle = slot;
        }

        /// <summary>
        /// "{Label}" shows each record's member named Label.
        /// </summary>
        public string Label
        {
            get
            {
                return this.label;
            }
            set
            {
                this.label = value;
                this.DisplayMemberPath = value.Trim('{', '}');
            }
        }
    }
}
