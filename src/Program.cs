/*
 * Builds four vehicles of random kinds and gives each a random starting speed below its maximum.
 * It prints each vehicle as soon as it is created, then waits for Enter.
 */
using System;
using System.Collections.Generic;

namespace lab3_C_Sharp
{
    class Program
    {
        /// <summary>
        /// A single Random serves every draw. The upper bound passed to Next is exclusive.
        /// </summary>
        readonly static Random r = new Random();

        static void Main(string[] args)
        {
            var MyAutomobile = new List<Automobile>();

            for (var i = 0; i < 4; i++)
            {
                // Next(1, 5) yields 1 to 4, so one case always runs and adds one vehicle. This
                // keeps index i pointing at the vehicle just added.
                switch (r.Next(1, 5))
                {
                    case 1:
                        // The bounds 5 and 7 match the array lengths. Buses get a max speed of 180
                        // to 249.
                        MyAutomobile.Add(new Bus(r.Next(0, 5), r.Next(0, 7), r.Next(180, 250)));
                        // Next(0, max) gives 0 to max-1, so the start speed stays below the limit.
                        MyAutomobile[i].StartSpeed(r.Next(0, MyAutomobile[i].GetMaxSpeed()));
                        break;
                    case 2:
                        MyAutomobile.Add(new Truck(r.Next(0, 5), r.Next(0, 7), r.Next(180, 250)));
                        MyAutomobile[i].StartSpeed(r.Next(0, MyAutomobile[i].GetMaxSpeed()));
                        break;
                    case 3:
                        MyAutomobile.Add(new Car(r.Next(0, 5), r.Next(0, 7), r.Next(220, 280)));
                        MyAutomobile[i].StartSpeed(r.Next(0, MyAutomobile[i].GetMaxSpeed()));
                        break;
                    case 4:
                        MyAutomobile.Add(new Sportcar(r.Next(0, 5), r.Next(0, 7), r.Next(250, 320)));
                        MyAutomobile[i].StartSpeed(r.Next(0, MyAutomobile[i].GetMaxSpeed()));
                        break;                   
                }

                // Virtual call, so the subclass Print runs.
                MyAutomobile[i].Print();
                Console.WriteLine("------------------------");
            }

            // Keeps the console open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
