/*
 * Models racing vehicles. A base class holds the driver, model, vehicle type, maximum speed and
 * current speed, and four subclasses fill these in. Each subclass constructor passes its type
 * label and maximum speed to the base. It then picks a model and a driver from its own fixed name
 * arrays by indexes the caller supplies. SpeedUp and SpeedDown keep the speed within 0..MaxSpeed,
 * while StartSpeed stores its value as given. Each Print override prints the base race-over banner
 * first, then the winner details.
 */
using System;



namespace lab3_C_Sharp
{
    class Automobile
    {
    
        private  string driver;
        private string auto;
        private string type;
        private  int maxSpeed;
         private int speed;
        
        /// <summary>
        /// These are protected so that subclasses can set Auto and Driver. Outside code sees speeds
        /// only through GetMaxSpeed and Print.
        /// </summary>
        protected string Driver{ get => driver; set => driver = value; }
        protected string Auto { get => auto; set => auto = value; }
        protected string Type { get => this.type; set => type = value; }
        protected int MaxSpeed { get => maxSpeed; set => maxSpeed = value; }
        protected int Speed { get => this.speed; set => speed = value; }

        /// <summary>
        /// Only subclasses can call this constructor. Driver and Auto stay null until the subclass
        /// constructor body runs after it.
        /// </summary>
        protected Automobile(int maxSpeed, string type) // передача єтих свойств конкретному объекту
        {
            this.MaxSpeed = maxSpeed;
            this.Type = type; 
        }

        /// <summary>
        /// Sets the speed with no clamping, so a value above MaxSpeed or below zero is stored
        /// unchanged. Program passes values from 0 to MaxSpeed-1.
        /// </summary>
        public void StartSpeed(int value) // создаём метод скрости которая приравнивает скорость value
        {
            Speed = value;
        }
        public void SpeedUp(int value)
        {
            // Caps at MaxSpeed: with Speed 200, MaxSpeed 250 and value 70, the sum 270 exceeds the
            // limit, so Speed becomes 250.
            if (Speed + value <= MaxSpeed)
            {
                Speed += value;
            }
            else {
                Speed = MaxSpeed;
            }          
        }
        public void SpeedDown(int value)
        {
            // Floors at zero: with Speed 30 and value 50, the difference is -20, so Speed becomes
            // 0.
            if (Speed - value >= 0){
                this.Speed-= value;
            }
            else
            {
                Speed = 0;
            }
        }
        public int GetMaxSpeed()
        {
            return MaxSpeed;
        }
        /// <summary>
        /// Prints only the race-over banner. Each override calls this first, then adds the winner,
        /// model, type, and the S (speed) and MS (max speed) lines.
        /// </summary>
        public virtual void Print()
        {
            Console.WriteLine("Гонка окончена!!!");
        }
    }
    class Bus : Automobile
    {
        /// <summary>
        /// The five brands accept indexes 0 to 4 and the seven drivers accept 0 to 6. Any other
        /// index throws IndexOutOfRangeException while the object is being built.
        /// </summary>
        readonly string[] bus = new string[]
        {"MAN", "VOLVO", "LAZ", "Mersedes", "Renault"};
        readonly  string[] drivers = new string[]
        {   "Тестов Борис", "Примеров Виктор", "Образцов Григорий",
            "Шаблонов Денис", "Макетов Егор", "Условный Илья",
            "Вымыслов Кирилл"};
        /// <summary>
        /// Passes the fixed type label to the base, then selects the model and driver. Truck, Car
        /// and Sportcar repeat this and differ only in their arrays and label.
        /// </summary>
        public Bus(int randBuses, int randDrivers, int maxSpeed):base(maxSpeed, "Bus")
        {
            this.Auto = bus[randBuses];
            this.Driver = drivers[randDrivers];
        }
        public override void Print()
        {
            base.Print();
            Console.WriteLine("Победитель: {0}\n\tна автомобиле: {1}. {2}", Driver, Auto, this.Type);
            Console.WriteLine("S-{0}\nMS-{1}", Speed, MaxSpeed);
        }
    }

    class Truck : Automobile
    {
        readonly string[] trucks = new string[]
       {"MAN", "VOLVO", "KRAZ", "KAMAZ", "Renault"};
        readonly string[] drivers = new string[]
        {   "Пробный Леонид", "Черновой Михаил", "Заглушкин Никита",
            "Выдумкин Павел", "Эскизов Роман", "Набросков Степан",
            "Типовой Тарас"};
        public Truck(int randTrucks, int randDrivers, int maxSpeed) : base(maxSpeed, "Truck")
        {
            this.Auto = trucks[randTrucks];
            this.Driver = drivers[randDrivers];
        }
        public override void Print()
        {
            base.Print();
            Console.WriteLine("Победитель: {0}\n\tна автомобиле: {1}. {2}", Driver, Auto, this.Type);
            Console.WriteLine("S-{0}\nMS-{1}", Speed, MaxSpeed);
        }
    }

    class Car : Automobile
   {
        readonly string[] car = new string[]
        {"BMW", "VOLVO", "ZAZ", "Mersedes", "Renault"};
        readonly string[] drivers = new string[]
        {   "Модельный Фёдор", "Опытный Юрий", "Штампов Ярослав",
            "Болванов Артём", "Пустов Богдан", "Безымянный Вадим", "Неизвестный Глеб"};
        public Car(int randCars, int randDrivers, int maxSpeed) : base(maxSpeed, "Car")
        {
            this.Auto = car[randCars];
            this.Driver = drivers[randDrivers];           
        }
        public override void Print()
        {
            base.Print();
            Console.WriteLine("Победитель: {0}\n\tна автомобиле: {1}. {2}", Driver, Auto, this.Type);
            Console.WriteLine("S-{0}\nMS-{1}", Speed, MaxSpeed);
        }
    }
    class Sportcar : Automobile
    {
        readonly string[] sportcar = new string[]
        {"Audi", "Lamborgini", "Porshe", "Ford GT", "Dodge"};
        readonly string[] drivers = new string[]
        {   "Анонимов Данило", "Фиктивный Зиновий", "Мнимый Лев",
            "Придуманный Матвей", "Вариантов Назар", "Случайный Остап", "Запасной Руслан"};
        public Sportcar(int randSportcars,int randDrivers, int maxSpeed) : base(maxSpeed,"Sportcar")
        {
            this.Auto = sportcar[randSportcars];
            this.Driver = drivers[randDrivers];
           
        }
        public override void Print()
        {
            base.Print();
            Console.WriteLine("Победитель: {0}\n\tна автомобиле: {1}. {2}", Driver, Auto, this.Type);
            Console.WriteLine("S-{0}\nMS-{1}", Speed, MaxSpeed);
        }
    }
}
