/*
 * Reads a factory type from app settings, loads it by reflection, and has it build a matched coat
 * and trousers, which are then printed. Client.Main turns the config into an AbstractClothes, and
 * CreateClothes asks that one factory for both parts in its constructor and keeps them for
 * ShowMyClothes. Each concrete factory pairs its own coat and trousers, so changing the configured
 * type swaps the whole set without code changes.
 */
using System;
using System.Configuration;
using System.Reflection;
namespace AbstractFactory
{
    /// <summary>
    /// 装配衣服
    /// </summary>
    public class CreateClothes
    {
        /// <summary>
        /// Both parts are set once in the constructor from the same factory, so the coat and
        /// trousers come from one family.
        /// </summary>
        private AbstractCoat myCoat;
        private AbstractTrousers myTrousers;
        public CreateClothes(AbstractClothes clothes)
        {
            myCoat = clothes.CreateCoat();
            myTrousers = clothes.CreateTrousers();
        }
        /// <summary>
        /// 显示装配好的衣服
        /// </summary>
        public void ShowMyClothes()
        {
            Console.WriteLine("My Clothes:");
            // The Sex flag is true for men's items and false for women's, and it is turned into a
            // label before printing.
            string sex = myCoat.Sex ? "男" : "女";
            Console.WriteLine("Coat:{0} {1}", sex, myCoat.Style);
            sex = myTrousers.Sex ? "男" : "女";
            Console.WriteLine("Trousers:{0} {1}", sex, myTrousers.Style);
        }


    }
    public class Client
    {
        static void Main(string[] args)
        {
            string assemblyName = ConfigurationManager.AppSettings["assemblyName"];
            // For example, nameSpaceName "AbstractFactory" and typename "FashionManClothes" give
            // "AbstractFactory.FashionManClothes".
            string typeName = ConfigurationManager.AppSettings["nameSpaceName"] + "." + ConfigurationManager.AppSettings["typename"];
            // If the type is not found, CreateInstance returns null and the CreateClothes
            // constructor then throws; a type that does not derive from AbstractClothes fails this
            // cast.
            AbstractClothes clothes = (AbstractClothes)Assembly.Load(assemblyName).CreateInstance(typeName);
            CreateClothes clo = new CreateClothes(clothes);
            clo.ShowMyClothes();
            // Waits for console input so the output stays visible before the program exits.
            Console.Read();
        }
    }
    /// <summary>
    /// 衣服抽象类
    /// </summary>
    public abstract class AbstractClothes
    {
        /// <summary>
        /// Each concrete factory overrides both methods with matching parts, e.g. FashionManClothes
        /// gives CoatA and TrousersA.
        /// </summary>
        public abstract AbstractCoat CreateCoat();
        public abstract AbstractTrousers CreateTrousers();
    }
    /// <summary>
    /// 上衣抽象类
    /// </summary>
    public abstract class AbstractCoat
    {
        public abstract bool Sex { get; }
        public abstract string Style { get; }
    }
    /// <summary>
    /// 裤子抽象类
    /// </summary>
    public abstract class AbstractTrousers
    {
        public abstract bool Sex { get; }
        public abstract string Style { get; }
    }
    /// <summary>
    /// 男装
    /// </summary>
    public class FashionManClothes : AbstractClothes
    {
        public override AbstractCoat CreateCoat()
        {
            return new CoatA();
        }
        public override AbstractTrousers CreateTrousers()
        {
            return new TrousersA();
        }
    }
    /// <summary>
    /// 女装
    /// </summary>
    public class FashionWomanClothes : AbstractClothes
    {
        public override AbstractCoat CreateCoat()
        {
            return new CoatB();
        }
        public override AbstractTrousers CreateTrousers()
        {
            return new TrousersB();
        }
    }
    /// <summary>
    /// 男士上衣
    /// </summary>
    public class CoatA : AbstractCoat
    {
        /// <summary>
        /// The values are fixed: CoatA and TrousersA are men's (true), the B classes are women's
        /// (false), and all four share the same style.
        /// </summary>
        private bool sex = true;
        private string style = "时尚";
        public override bool Sex
        {
            get { return sex; }
        }
        public override string Style
        {
            get { return style; }
        }
    }
    /// <summary>
    /// 男士裤子
    /// </summary>
    public class TrousersA : AbstractTrousers
    {
        private bool sex = true;
        private string style = "时尚";
        public override bool Sex
        {
            get { return sex; }
        }
        public override string Style
        {
            get { return style; }
        }
    }
    /// <summary>
    /// 女士上衣
    /// </summary>
    public class CoatB : AbstractCoat
    {
        private bool sex = false;
        private string style = "时尚";
        public override bool Sex
        {
            get { return sex; }
        }
        public override string Style
        {
            get { return style; }
        }
    }
    /// <summary>
    /// 女士裤子
    /// </summary>
    public class TrousersB : AbstractTrousers
    {
        private bool sex = false;
        private string style = "时尚";
        public override bool Sex
        {
            get { return sex; }
        }
        public override string Style
        {
            get { return style; }
        }
    }
}
