/*
 * Checks that CncCommandInfo raises PropertyChanged once for each property set, with the
 * property's name and in the order the properties were set.
 */
using System.Collections.Generic;
using RalleLor.ElementExtentions.StorageClasses.CNC.DataClasses;
using Xunit;

namespace RalleLor.Tests
{
    public class CncCommandInfoTests
    {
        [Fact]
        public void SettingAPropertyTellsBoundViews()
        {
            CncCommandInfo info = new CncCommandInfo();
            List<string> changed = new List<string>();
            info.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            info.CommandCode = "G02";
            info.CommandLength = 30;

            Assert.Equal(new[] { "CommandCode", "CommandLength" }, changed);
        }
    }
}
