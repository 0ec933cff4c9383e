/*
 * Checks the static GetData factory on Data, its computed Avarage and the PropertyChanged event
 * its setters raise; each xUnit fact builds its own records, so no state is shared between them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xunit;

namespace WpfApplication1.Tests
{
    /// <summary>
    /// The records that MainWindow charts, made and changed through Data as the window uses it.
    /// </summary>
    public class DataTests
    {
        [Fact]
        public void GetDataMakesTheWindowsThreeRecords()
        {
            ObservableCollection<Data> data = Data.GetData(3, 10, 1000);

            Assert.Equal(new[] { "Item 0", "Item 1", "Item 2" }, data.Select(d => d.Label));
            for (int i = 0; i < data.Count; i++)
            {
                // Bounds of 10 and 1000 are expected to give values from 10 to 999, so the upper
                // bound is exclusive. Dates are compared by day only, with record i falling i days
                // after today.
                Assert.All(new[] { data[i].Open, data[i].Close, data[i].High, data[i].Low, data[i].Value }, v => Assert.InRange(v, 10, 999));
                Assert.Equal(DateTime.Today.AddDays(i), data[i].Date.Date);
            }
        }

        [Fact]
        public void GetDataEdges()
        {
            Assert.Empty(Data.GetData(0, 10, 1000));
            // A count of 0 gives an empty collection, but an upper bound below the lower one is
            // expected to throw rather than give a clamped result.
            Assert.Throws<ArgumentOutOfRangeException>(() => Data.GetData(1, 10, 5));
        }

        [Fact]
        public void AvarageKeepsTheFraction()
        {
            Data data = new Data { Open = 10, Close = 11, High = 12, Low = 14 };

            // (10 + 11 + 12 + 14) / 4 = 47 / 4 = 11.75, where integer division would give 11.
            Assert.Equal(11.75, data.Avarage);
        }

        [Fact]
        public void EachSetterRaisesPropertyChangedWithItsOwnName()
        {
            Data data = new Data();
            List<string> names = new List<string>();
            data.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            data.Open = 1;
            data.Close = 2;
            data.High = 3;
            data.Low = 4;
            data.Value = 5;
            data.Label = "Item 0";
            data.Date = DateTime.Today;

            // Because the whole list must match exactly, each assignment must raise exactly one
            // event, and the events must come in assignment order.
            Assert.Equal(new[] { "Open", "Close", "High", "Low", "Value", "Label", "Date" }, names);
        }
    }
}
