/*
 * Prints the coat built by a factory whose class name comes from app config.
 */
using System;
using System.Configuration;

namespace FactoryMethod
{
    class Client
    {
        static void Main(string[] args)
        {
            string FactoryName = ConfigurationManager.AppSettings["FactoryName"] ;
             // A missing key or a name with no matching type makes CreateInstance return null, so
             // the CreateCoat call below throws.
             IFactory ifactory = (IFactory)System.Reflection.Assembly.Load("FactoryMethod").CreateInstance("FactoryMethod."+FactoryName);
             ICoat coat = ifactory.CreateCoat();
             coat.ShowCoat();
             Console.ReadLine();
        }
    }
}
