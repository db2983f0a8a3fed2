/*
 * Exercises the static Settings methods: a second StoreSetting under the same name replaces the
 * value, and a missing name makes TryGetSetting return false with a null out value.
 */
using System;
using RandomJokes.Classes;
using Xunit;

namespace RandomJokes.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void StoresAndOverwritesAString()
        {
            string value;
            Settings.StoreSetting("colour", "blue");
            Assert.True(Settings.TryGetSetting("colour", out value));
            Assert.Equal("blue", value);

            Settings.StoreSetting("colour", "red");
            Assert.True(Settings.TryGetSetting("colour", out value));
            Assert.Equal("red", value);
        }

        [Fact]
        public void MissingNameAndWrongTypeBranches()
        {
            string missing;
            Assert.False(Settings.TryGetSetting("never stored", out missing));
            Assert.Null(missing);

            Settings.StoreSetting("count", "3");
            int count;
            // The stored value is a string, so reading it as an int throws InvalidCastException
            // instead of returning false.
            Assert.Throws<InvalidCastException>(() => Settings.TryGetSetting("count", out count));
        }
    }
}
