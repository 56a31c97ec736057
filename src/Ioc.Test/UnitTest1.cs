/*
 * Unit tests register User objects in the IoC container under a type and a name, then resolve them
 * by the same pair and check that the exact registered object comes back.
 */
using DSF.Common.Ioc;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ioc.Test
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestMethod1()
        {
            IContainer container = IocContainer.Instance;
            IUser z = new User("zwei");
            IUser k = new User("annabel");
            // Each user's Name doubles as its registration key, so the Resolve calls below look it
            // up by that string.
            container.RegisterInstance(typeof(IUser), z, z.Name);
            container.RegisterInstance(typeof(IUser), k, k.Name);

            var zwei = (IUser)container.Resolve(typeof(IUser), z.Name);
            var ji = (IUser)container.Resolve(typeof(IUser), k.Name);


            Assert.AreEqual(z.Name, zwei.Name);
            Assert.AreEqual(k.Name, ji.Name);
            // User does not override Equals, so these checks pass only when Resolve returns the
            // very instance registered.
            Assert.AreEqual(k, ji);
            Assert.AreEqual(z, zwei);


        }

        [TestMethod]
        public void TestSameNameUnderTwoTypes()
        {
            IContainer container = IocContainer.Instance;
            IUser user = new User("drei");
            User other = new User("drei");
            container.RegisterInstance(typeof(IUser), user, user.Name);
            // Both objects share the name drei under different types, so the asserts expect type
            // and name together to select the entry.
            container.RegisterInstance(typeof(User), other, other.Name);

            Assert.AreEqual(user, container.Resolve(typeof(IUser), "drei"));
            Assert.AreEqual(other, container.Resolve(typeof(User), "drei"));
        }
    }

    public class User : IUser
    {
        public User(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string SayHello()
        {
            return Name + " say hello.";
        }
    }

    public interface IUser
    {
        string Name { get; }
        string SayHello();
    }
}
