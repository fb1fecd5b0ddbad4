/*
 * Tests check the race program and its vehicle types by reading what they print. Capture points
 * Console.Out at a StringWriter for one action and restores the previous writer in a finally
 * block, so later tests keep the real output even if the action throws. The race test also
 * replaces Console.In and runs the assembly's entry point, while the others build a Bus or Truck
 * and inspect its printed card.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace lab3_C_Sharp
{
    // Every test here swaps Console's output, so they all stay in this one class and never run side by side.
    public class AutomobileTests
    {
        static string Capture(Action action)
        {
            var output = new StringWriter();
            var oldOut = Console.Out;
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(oldOut); }
            return output.ToString();
        }

        [Fact]
        public void RacePrintsFourCardsAndWaitsForEnter()
        {
            var oldIn = Console.In;
            // Empty input replaces the real console, so the program's read after the race finds
            // end of input instead of waiting for a key.
            Console.SetIn(new StringReader(""));
            string output;
            try { output = Capture(() => typeof(Automobile).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] })); }
            finally { Console.SetIn(oldIn); }

            var cards = Regex.Matches(output,
                "Гонка окончена!!!\nПобедитель: .+\n\tна автомобиле: .+\\. (\\w+)\nS-(\\d+)\nMS-(\\d+)\n------------------------\n");
            Assert.Equal(4, cards.Count);
            // Joining the matches must rebuild the whole output, so nothing may be printed between
            // or around the four cards.
            Assert.Equal(output, string.Concat(cards.Select(card => card.Value)));
            foreach (Match card in cards)
            {
                Assert.Contains(card.Groups[1].Value, new[] { "Bus", "Truck", "Car", "Sportcar" });
                // Each card's S value must stay below its MS value.
                Assert.True(int.Parse(card.Groups[2].Value) < int.Parse(card.Groups[3].Value));
            }
        }

        [Fact]
        public void SpeedStaysBetweenZeroAndTopSpeed()
        {
            var bus = new Bus(0, 0, 240);
            Assert.Equal(240, bus.GetMaxSpeed());
            string CardAfter(int start, Action<int> change, int value)
            {
                bus.StartSpeed(start);
                change(value);
                return Capture(bus.Print);
            }
            Assert.Contains("\nS-210\n", CardAfter(200, bus.SpeedUp, 10));
            // 200 plus 60 would give 260, which is held at the top speed 240. Likewise, 30 minus
            // 50 is held at 0 below.
            Assert.Contains("\nS-240\n", CardAfter(200, bus.SpeedUp, 60));
            Assert.Contains("\nS-20\n", CardAfter(30, bus.SpeedDown, 10));
            Assert.Contains("\nS-0\n", CardAfter(30, bus.SpeedDown, 50));
        }

        [Fact]
        public void VehiclePrintsItsMakeAndDriverAndRejectsAnIndexOutsideItsList()
        {
            var card = Capture(new Truck(2, 6, 200).Print);
            Assert.Contains("Победитель: Типовой Тарас\n\tна автомобиле: KRAZ. Truck\n", card);
            Assert.Contains("MS-200\n", card);
            // A first argument of 2 is accepted, but 5 must throw.
            Assert.Throws<IndexOutOfRangeException>(() => new Truck(5, 0, 200));
        }
    }
}
