/*
 * Builds one NHibernate session factory from the default configuration when the class is first
 * used, and opens sessions from it. The factory's reads, writes and session opening all share one
 * lock. If building failed, CreateSession throws with the saved error as inner exception unless a
 * factory has been assigned since.
 */
using System;
using NHibernate;
using NHibernate.Cfg;

namespace DotNet.Common.NHibernateUtil
{
    public class SessionFactoryHelper
    {
        private static string SessionFactoryLocker = "DotNet.Common.NHibernateUtil.SessionFactoryLocker";
        private static ISessionFactory _sessionFactory ;
        /// <summary>
        /// Only used as the inner exception in CreateSession, and never cleared, even after a
        /// factory is assigned.
        /// </summary>
        private static Exception _buildError;
        static SessionFactoryHelper()
        {
            lock (SessionFactoryLocker)
            {
                try
                {
                    // If building fails, the exception is kept and the factory stays null
                    // until a caller assigns one through the SessionFactory setter.
                    _sessionFactory = new Configuration().Configure().BuildSessionFactory();
                }
                catch (Exception ex)
                {
                    _buildError = ex;
                }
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
            set
            {
                lock (SessionFactoryLocker)
                {
                    // Assigning null makes CreateSession throw again, with the build error as
                    // inner exception, which is null if building succeeded.
                    _sessionFactory = value;
                }
            }
        }

        public static ISession CreateSession()
        {
            ISession session = null;
            lock (SessionFactoryLocker)
            {
                if (_sessionFactory == null)
                    throw new InvalidOperationException("The NHibernate session factory could not be built.", _buildError);
                // The factory is opened inside the lock, so a concurrent setter cannot swap it
                // between the null check and this call.
                session = _sessionFactory.OpenSession();
            }
            return session;
        }
    }
}
