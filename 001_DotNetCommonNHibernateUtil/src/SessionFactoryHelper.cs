using NHibernate;
using NHibernate.Cfg;

namespace DotNet.Common.NHibernateUtil
{
    public class SessionFactoryHelper
    {
        private static string SessionFactoryLocker = "DotNet.Common.NHibernateUtil.SessionFactoryLocker";
        private static ISessionFactory _sessionFactory ;
        static SessionFactoryHelper()
        {
            lock (SessionFactoryLocker)
            {
                try
                {
                    // If building fails, the exception is discarded and the factory stays null
                    // until a caller assigns one through the SessionFactory setter.
                    _sessionFactory = new Configuration().Configure().BuildSessionFactory();
                }
                catch
                { }
            }
        }

        public static ISessionFactory SessionFactory
        {
            get
            {
                lock (SessionFactoryLocker)
                {
                    return _sessionFactory; 
                }
            }
            // Replacing the factory affects only sessions opened afterwards; sessions already
            // opened keep their own factory.
            set
            {
                lock (SessionFactoryLocker)
                {
                    _sessionFactory = value;
                }
            }
        }

        public static ISession CreateSession()
        {
            ISession session = null;
            // The same lock as the property, so a session never opens while the factory is being
            // swapped.
            lock (SessionFactoryLocker)
            {
                session = _sessionFactory.OpenSession();
            }
            return session;
        }
    }
}
