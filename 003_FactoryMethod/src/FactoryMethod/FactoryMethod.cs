/*
 * Defines coat products and one factory per product behind IFactory, so a caller picks a factory
 * and gets the matching ICoat without naming the concrete coat class.
 */
using System;

namespace FactoryMethod
{
    //工厂方法模式
    //具体呢来说的话就是我们定义了一个创建对象的接口，但是让子类去决定实例化哪个类，工厂方法让类吧实例化推延到了子类
    //优点：简单工厂模式方便 很多因对象而产生的东西都可以用简单工厂模式解决
    //不足：当我们需要新添加一种类时候就变得麻烦了（例如当我们需要添加一个裤子类时就要修改基类了，现实中的裤子和上衣没有关系，如果当现实中发送变化的时候代码随着
    //相应的也发送变化，修改了客户端的代码，甚至引起了整个软件架构的改变，我们就会消耗非常多的时间）。
    //优点：是当我们添加一个新的类的时候只需要添加一个具体产品类和相应的工厂子类

    //父类
    public interface ICoat
    {
        void ShowCoat();//外套的名称
    }
    //创建两个具体产品类
    //第一个：商务上衣产品类，继承于产品接口类
    public class BusinessCoat : ICoat
    {
        public void ShowCoat()
        {
            Console.WriteLine("这件是商务上衣");
        }
    }
    //第二个:时尚上衣
    public class FashionCoat : ICoat
    {
        public void ShowCoat()
        {
            Console.WriteLine("这件是时尚上衣");
        }
    }
    //创建中间接口
    public interface IFactory
    {
        /// <summary>
        /// Each implementation builds a new coat per call; a new coat type needs its own coat class
        /// and factory class.
        /// </summary>
        ICoat CreateCoat();
    }
    //创建两个具体产品的类实例
    //第一个：商务上衣工厂，继承自工厂中间接口
    public class BusinessFactory : IFactory
    {
        public ICoat CreateCoat()
        {
            return new BusinessCoat();
        }
    }
    //第二个：时尚上衣工厂,继承中间接口
    public class FashionFactory : IFactory
    {
        public ICoat CreateCoat()
        {
            // Returns a fresh FashionCoat each call, so callers never share an instance.
            return new FashionCoat();
        }
    }
}
