/*
 * Keeps a fixed set of eighty one-liners in memory and returns their text by position. Count and
 * Get both go through the private Jokes method, which fills the instance's list on its first call
 * and returns that same list on every later call, so neither needs a setup call first. The list
 * belongs to one instance: a second Joke object builds its own eighty entries. Each entry is
 * itself a Joke whose Id equals its position, and that match is what lets Get use the id as a
 * plain list index.
 */
using System.Collections.Generic;
using System.Linq;

namespace RandomJokes.Classes
{
    /// <summary>
    /// The type is both the record (Id, Text, Lang) and the holder that builds and serves the
    /// records. The entries created inside Jokes carry only the three properties; each has its own
    /// empty list, and calling Count or Get on one of them would build a further eighty-entry list
    /// inside that entry.
    /// </summary>
    public class Joke
    {
        /// <summary>
        /// For built-in entries this runs from 0 to 79 and matches the position in the list. Get
        /// reads by position and never compares this value, so changing an Id without moving its
        /// entry would make Get return a joke whose Id differs from the argument.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// This is the string Get hands back. Some entries hold double quotes written as backslash
        /// escapes in the source; they arrive as plain quote characters, and a few entries end with
        /// two dots as part of the text.
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Every built-in entry sets this to "en", so no current entry differs from another in this
        /// value.
        /// </summary>
        public string Lang { get; set; }

        /// <summary>
        /// The number of built-in jokes, 80, so a random pick can be sized from it before any Get.
        /// </summary>
        public int Count
        {
            get
            {
                // The count is read from the list on every access rather than stored, so adding or
                // removing an entry in Jokes changes it with no other edit. On a fresh instance
                // this call triggers the full fill, and a following Get reuses the result. For
                // example, a pick in the range 0 up to but not including Count covers 0 to 79,
                // exactly the arguments Get accepts.
                return Jokes().Count;
            }
        }
        /// <summary>
        /// Filled once, on first use, by Jokes.
        /// </summary>
        private List<Joke> list = new List<Joke>();

        /// <summary>
        /// Returns the text at position id. Each Id equals its position in the list, so id 0 to 79
        /// picks the joke with that Id. Any other id throws ArgumentOutOfRangeException, because
        /// List indexing is checked.
        /// </summary>
        public string Get(int id)
        {
            // Jokes() supplies the cached list, or fills it first when this is the instance's
            // first access, and the indexer then selects by position. For id 5 the sixth Add is
            // read, whose Id is also 5, and only its Text is returned; the Joke record itself
            // stays inside the list.
            return Jokes()[id].Text;
        }

        /// <summary>
        /// Adds the fixed 80 entries on the first call and returns the list.
        /// </summary>
        private List<Joke> Jokes()
        {
            // An empty list is the only sign that filling has not happened yet. After the Adds
            // below have run, the count is 80 and every later call returns here. Without this
            // check, each call would append another eighty entries: Count would report 160 on the
            // second access, and indices 80 to 159 would repeat the first eighty jokes.
            if (list.Count > 0)
            {
                // The same list object is returned each time, so Count and Get on one instance
                // always see identical contents.
                return list;
            }

            // Entries are appended in Id order starting at 0, and the position each Add lands at
            // must equal its Id. A new joke therefore belongs after the last one with the next Id,
            // 80. Inserting one in the middle would shift every later position by one, so every
            // later Id would then need renumbering to keep Get's position-equals-Id rule.
            list.Add(new Joke
            {
                Id = 0,
                Text = "Did you hear about the astronaut who stepped on chewing gum? He got stuck in Orbit!",
                Lang = "en"
            });
            
            list.Add(new Joke
            {
                Id = 1,
                Text = "Do not argue with an idiot. He will drag you down to his level and beat you with experience.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 2,
                Text = "I want to die peacefully in my sleep, like my grandfather.. Not screaming and yelling like the passengers in his car.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 3,
                Text = "We live in a society where pizza gets to your house before the police.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 4,
                Text = "The last thing I want to do is hurt you. But it's still on the list.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 5,
                Text = "Light travels faster than sound. This is why some people appear bright until you hear them speak.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 6,
                Text = "If I agreed with you we'd both be wrong.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 7,
                Text = "We never really grow up, we only learn how to act in public.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 8,
                Text = "War does not determine who is right - only who is left.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 9,
                Text = "Flashlight: A case for holding dead batteries.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 10,
                Text = "Knowledge is knowing a tomato is a fruit; Wisdom is not putting it in a fruit salad.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 11,
                Text = "Children: You spend the first 2 years of their life teaching them to walk and talk. Then you spend the next 16 years telling them to sit down and shut-up.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 12,
                Text = "Politicians and diapers have one thing in common. They should both be changed regularly, and for the same reason.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 13,
                Text = "My mother never saw the irony in calling me a son-of-a-bitch.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 14,
                Text = "The early bird might get the worm, but the second mouse gets the cheese.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 15,
                Text = "Evening news is where they begin with 'Good evening', and then proceed to tell you why it isn't.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 16,
                Text = "To steal ideas from one person is plagiarism. To steal from many is research.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 17,
                Text = "If you think nobody cares if you're alive, try missing a couple of payments.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 18,
                Text = "Better to remain silent and be thought a fool, than to speak and remove all doubt.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 19,
                Text = "How is it one careless match can start a forest fire, but it takes a whole box to start a campfire?",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 20,
                Text = "A bus station is where a bus stops. A train station is where a train stops. On my desk, I have a work station..",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 21,
                Text = "Some people are like Slinkies ... not really good for anything, but you can't help smiling when you see one tumble down the stairs.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 22,
                Text = "Did you know that dolphins are so smart that within a few weeks of captivity, they can train people to stand on the very edge of the pool and throw them fish?",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 23,
                Text = "A bank is a place that will lend you money, if you can prove that you don't need it.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 24,
                Text = "I thought I wanted a career, turns out I just wanted paychecks.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 25,
                Text = "Never, under any circumstances, take a sleeping pill and a laxative on the same night.",
                Lang = "en"
            });

            // Each backslash-quote pair is a C# escape and yields an ordinary double quote in the
            // stored text.
            list.Add(new Joke
            {
                Id = 26,
                Text = "Whenever I fill out an application, in the part that says \"If an emergency, notify:\" I put \"DOCTOR\". What's my mother going to do?",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 27,
                Text = "I didn't fight my way to the top of the food chain to be a vegetarian",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 28,
                Text = "A computer once beat me at chess, but it was no match for me at kick boxing.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 29,
                Text = "I didn't say it was your fault, I said I was blaming you.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 30,
                Text = "The shinbone is a device for finding furniture in a dark room.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 31,
                Text = "Why does someone believe you when you say there are four billion stars, but check when you say the paint is wet?",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 32,
                Text = "The sole purpose of a child's middle name, is so he can tell when he's really in trouble.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 33,
                Text = "Behind every successful man is his woman. Behind the fall of a successful man is usually another woman.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 34,
                Text = "Some people say \"If you can't beat them, join them\". I say \"If you can't beat them, beat them\", because they will be expecting you to join them, so you will have the element of surprise.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 35,
                Text = "Why do Americans choose from just two people to run for president and 50 for Miss America?",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 36,
                Text = "Crowded elevators smell different to midgets.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 37,
                Text = "You do not need a parachute to skydive. You only need a parachute to skydive twice.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 38,
                Text = "The voices in my head may not be real, but they have some good ideas!",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 39,
                Text = "A clear conscience is usually the sign of a bad memory.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 40,
                Text = "Laugh at your problems, everybody else does.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 41,
                Text = "Never get into fights with ugly people, they have nothing to lose.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 42,
                Text = "It's not the fall that kills you; it's the sudden stop at the end.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 43,
                Text = "Artificial intelligence is no match for natural stupidity.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 44,
                Text = "Always borrow money from a pessimist. He won't expect it back.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 45,
                Text = "He who smiles in a crisis has found someone to blame.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 46,
                Text = "A diplomat is someone who can tell you to go to hell in such a way that you will look forward to the trip.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 47,
                Text = "We have enough gun control. What we need is idiot control.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 48,
                Text = "Hospitality: making your guests feel like they're at home, even if you wish they were.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 49,
                Text = "My opinions may have changed, but not the fact that I am right.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 50,
                Text = "Money can't buy happiness, but it sure makes misery easier to live with.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 51,
                Text = "When in doubt, mumble.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 52,
                Text = "I discovered I scream the same way whether I'm about to be devoured by a great white shark or if a piece of seaweed touches my foot.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 53,
                Text = "I intend to live forever. So far, so good.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 54,
                Text = "A little boy asked his father, \"Daddy, how much does it cost to get married?\" Father replied, \"I don't know son, I'm still paying.\"",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 55,
                Text = "Worrying works! 90% of the things I worry about never happen.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 56,
                Text = "Just remember...if the world didn't suck, we'd all fall off.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 57,
                Text = "My psychiatrist told me I was crazy and I said I want a second opinion. He said okay, you're ugly too.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 58,
                Text = "Some cause happiness wherever they go. Others whenever they go.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 59,
                Text = "I like work. It fascinates me. I sit and look at it for hours.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 60,
                Text = "Never hit a man with glasses. Hit him with a baseball bat.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 61,
                Text = "There's a fine line between cuddling and holding someone down so they can't get away.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 62,
                Text = "I used to be indecisive. Now I'm not sure.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 63,
                Text = "You're never too old to learn something stupid.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 64,
                Text = "When tempted to fight fire with fire, remember that the Fire Department usually uses water.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 65,
                Text = "You are such a good friend that if we were on a sinking ship together and there was only one life jacket... I'd miss you heaps and think of you often.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 66,
                Text = "I got in a fight one time with a really big guy, and he said, \"I'm going to mop the floor with your face.\" I said, \"You'll be sorry.\" He said, \"Oh, yeah? Why?\" I said, \"Well, you won't be able to get into the corners very well.\"",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 67,
                Text = "Knowledge is power, and power corrupts. So study hard and be evil.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 68,
                Text = "Does this rag smell like chloroform to you?",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 69,
                Text = "With sufficient thrust, pigs fly just fine.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 70,
                Text = "To be sure of hitting the target, shoot first and call whatever you hit the target.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 71,
                Text = "A bargain is something you don't need at a price you can't resist.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 72,
                Text = "Some people hear voices.. Some see invisible people.. Others have no imagination whatsoever.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 73,
                Text = "A TV can insult your intelligence, but nothing rubs it in like a computer.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 74,
                Text = "If winning isn't everything why do they keep score?",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 75,
                Text = "If at first you don't succeed, skydiving is not for you!",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 76,
                Text = "A bus is a vehicle that runs twice as fast when you are after it as when you are in it.",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 77,
                Text = "Hallmark Card: \"I'm so miserable without you, it's almost like you're still here.\"",
                Lang = "en"
            });

            list.Add(new Joke
            {
                Id = 78,
                Text = "Whoever coined the phrase \"Quiet as a mouse\" has never stepped on one.",
                Lang = "en"
            });

            // This is the final entry, Id 79 at position 79, which brings the total to the eighty
            // that Count reports after the fill.
            list.Add(new Joke
            {
                Id = 79,
                Text = "Nostalgia isn't what it used to be.",
                Lang = "en"
            });

            // The fill path ends here: the list now holds Ids 0 through 79 in order, and the check
            // at the top sends every later call straight back with it.
            return list;
        }
    }
}
