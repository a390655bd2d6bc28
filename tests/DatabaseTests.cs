/*
 * Integration tests that drive SessionFactoryHelper and DataSourceLoader against a live database.
 * xUnit builds a new instance for each test and disposes it afterwards, so the delete in Dispose
 * runs both before and after every test. Save writes rows through one session. DataSource builds
 * the row from which Load reads a named query. One test swaps the shared static factory and puts
 * it back. Another loads a second copy of the assembly in its own load context, so it can watch
 * the helper fail to start without a configuration file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using DotNet.Common.NHibernateUtil;
using NHibernate.Cfg;
using TALBETO.Business.Util;
using TALBETO.Data.Model;
using Xunit;

namespace TALBETO.Tests
{
    // Runs against the PostgreSQL server that setup-db.sh prepares, through hibernate.cfg.xml in the
    // output directory. Every row written here is in group "TestGroup" or a "Test" data source.
    public class DatabaseTests : IDisposable
    {
        private const string Group = "TestGroup";

        private static void Save(params SystemParam[] rows)
        {
            using (var session = SessionFactoryHelper.CreateSession())
            {
                foreach (var row in rows)
                {
                    session.Save(row);
                }
                // Flush sends the pending inserts to the database before the session is disposed,
                // because no transaction is committed here.
                session.Flush();
            }
        }

        /// <summary>
        /// Load looks a source up by ItemCode in group "DataSource" and runs the SQL stored in
        /// Param5.
        /// </summary>
        private static SystemParam DataSource(string name, string sql)
        {
            return new SystemParam { GroupCode = "DataSource", ItemCode = name, Param5 = sql };
        }

        public DatabaseTests()
        {
            // Clearing first removes rows left by an earlier run that stopped before its cleanup,
            // so no test starts with stale test rows.
            Dispose();
        }

        public void Dispose()
        {
            using (var session = SessionFactoryHelper.CreateSession())
            {
                // An HQL bulk delete runs straight against the table without loading entities, and
                // the "Test%" prefix matches every data source name these tests save.
                session.CreateQuery("delete SystemParam where GroupCode = :group or (GroupCode = 'DataSource' and ItemCode like :prefix)")
                    .SetParameter("group", Group)
                    .SetParameter("prefix", "Test%")
                    .ExecuteUpdate();
            }
        }

        [Fact]
        public void Session_writes_and_reads_a_SystemParam()
        {
            Save(new SystemParam { GroupCode = Group, ItemCode = "A", ItemValue = "one", Param5 = "five" });

            using (var session = SessionFactoryHelper.CreateSession())
            {
                // The key passed to Get is a SystemParam carrying only the two codes, since the
                // identifier is made from them.
                var read = session.Get<SystemParam>(new SystemParam { GroupCode = Group, ItemCode = "A" });
                Assert.Equal("one", read.ItemValue);
                Assert.Equal("five", read.Param5);
                // Id is GroupCode and ItemCode joined with "^".
                Assert.Equal(Group + "^A", read.Id);
            }
        }

        [Fact]
        public void Sessions_opened_after_the_setter_come_from_the_new_factory()
        {
            var original = SessionFactoryHelper.SessionFactory;
            // Configure reads the same hibernate.cfg.xml, so the replacement reaches the same
            // database but is a distinct factory object.
            var replacement = new Configuration().Configure().BuildSessionFactory();
            try
            {
                using (var before = SessionFactoryHelper.CreateSession())
                {
                    // The session opened as "before" stays bound to the original factory, which
                    // shows that the setter only affects sessions created after it.
                    SessionFactoryHelper.SessionFactory = replacement;
                    using (var after = SessionFactoryHelper.CreateSession())
                    {
                        Assert.Same(original, before.SessionFactory);
                        Assert.Same(replacement, after.SessionFactory);
                    }
                }
            }
            finally
            {
                // Restoring in finally keeps later tests on the original factory even if an
                // assertion fails, and the replacement is disposed because nothing else holds it.
                SessionFactoryHelper.SessionFactory = original;
                replacement.Dispose();
            }
        }

        [Fact]
        public void CreateSession_reports_why_the_factory_could_not_be_built()
        {
            var config = Path.Combine(AppContext.BaseDirectory, "hibernate.cfg.xml");
            // With the file moved away, the fresh copy's static constructor finds no
            // configuration, and the finally block moves it back for the other tests.
            File.Move(config, config + ".away");
            try
            {
                // A fresh copy of the helper, whose static constructor runs without a configuration file.
                var helper = new AssemblyLoadContext("NoConfiguration")
                    .LoadFromAssemblyPath(typeof(SessionFactoryHelper).Assembly.Location)
                    .GetType(typeof(SessionFactoryHelper).FullName);
                // Invoke wraps whatever CreateSession throws in a TargetInvocationException, so
                // the asserted InvalidOperationException is its inner exception and the
                // configuration error sits one level deeper.
                var error = Assert.Throws<TargetInvocationException>(() => helper.GetMethod("CreateSession").Invoke(null, null));
                Assert.IsType<InvalidOperationException>(error.InnerException);
                Assert.IsType<HibernateConfigException>(error.InnerException.InnerException);
            }
            finally
            {
                File.Move(config + ".away", config);
            }
        }

        [Fact]
        public void Load_binds_args_in_order_and_returns_value_and_text()
        {
            Save(new SystemParam { GroupCode = Group, ItemCode = "B", ItemValue = "Blue" },
                new SystemParam { GroupCode = Group, ItemCode = "G", ItemValue = "Green" },
                new SystemParam { GroupCode = Group, ItemCode = "R", ItemValue = "Red" },
                DataSource("TestColors", "select ItemCode, ItemValue from SystemParam where GroupCode = :grp and ItemCode <> :skip order by ItemCode"));

            // Group binds to :grp and "G" binds to :skip, in the order they appear, so only B and
            // R come back, ordered by ItemCode, with the first column as Value and the second as
            // Text.
            var items = DataSourceLoader.Load("TestColors", Group, "G");

            Assert.Equal(new[] { "B:Blue", "R:Red" }, items.Select(i => i.Value + ":" + i.Text));
        }

        [Fact]
        public void Load_gives_an_empty_list_for_an_unknown_name_or_empty_sql()
        {
            Save(DataSource("TestEmpty", ""));

            Assert.Empty(DataSourceLoader.Load("TestUnknown"));
            // An unknown name and a row with empty SQL both give an empty result instead of an
            // exception.
            Assert.Empty(DataSourceLoader.Load("TestEmpty"));
        }

        [Fact]
        public void Load_throws_when_args_are_fewer_than_parameters()
        {
            Save(DataSource("TestTwoArgs", "select ItemCode, ItemValue from SystemParam where GroupCode = :grp and ItemCode <> :skip"));

            // The query has two parameters but gets only one argument, and binding :skip ends in
            // an IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => DataSourceLoader.Load("TestTwoArgs", Group));
        }
    }
}
