// Stand-in for the third-party WPF chart library: only what src/MainWindow.xaml uses.
using System.Windows;

namespace ChartStandIn
{
    /// <summary>
    /// The vertical axis that a series points at; the series draws its own scale from 0.
    /// </summary>
    public class NumericYAxis : FrameworkElement
    {
    }
}
