/*
 * Checks that Joke holds 80 jokes, returns known text at both ends of the zero-based range, and
 * throws for indexes just outside it.
 */
using System;
using RandomJokes.Classes;
using Xunit;

namespace RandomJokes.Tests
{
    public class JokeTests
    {
        [Fact]
        public void HandsOutTheEightyJokesByNumber()
        {
            Joke joke = new Joke();
            Assert.Equal(80, joke.Count);
            Assert.Equal("Did you hear about the astronaut who stepped on chewing gum? He got stuck in Orbit!", joke.Get(0));
            Assert.Equal("Nostalgia isn't what it used to be.", joke.Get(79));
            // Count is checked again to show that calling Get leaves it unchanged.
            Assert.Equal(80, joke.Count);
            Assert.Throws<ArgumentOutOfRangeException>(() => joke.Get(80));
            Assert.Throws<ArgumentOutOfRangeException>(() => joke.Get(-1));
        }
    }
}
