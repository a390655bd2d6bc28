/*
 * Builds text/value lists from SQL stored in configuration: Load finds the SystemParam row in
 * group 'DataSource' whose ItemCode matches the given name, runs its Param5 text as native SQL and
 * turns each result row into a DataSourceItem. A missing row or empty Param5 yields an empty list.
 */
using System;
using System.Collections.Generic;
using DotNet.Common.NHibernateUtil;
using NHibernate;
using TALBETO.Data.Model;

namespace TALBETO.Business.Util
{
    public class DataSourceLoader
    {
        public class DataSourceItem
        {
            private string _text;
            private string _value;

            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }

            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }
        }

        public static IList<DataSourceItem> Load(string dataSourceName, params object[] args)
        {
            IList<DataSourceItem> list = new List<DataSourceItem>();
            using (var session = DotNet.Common.NHibernateUtil.SessionFactoryHelper.CreateSession())
            {
                // UniqueResult returns null when nothing matches, and NHibernate throws when more
                // than one row matches.
                var model = session.CreateQuery("from SystemParam where GroupCode='DataSource' and ItemCode=:name")
                    .SetParameter("name", dataSourceName)
                    .UniqueResult<SystemParam>();
                if (model != null && !String.IsNullOrEmpty(model.Param5))
                {
                    var sqlQuery = session.CreateSQLQuery(model.Param5);
                    // Arguments bind by position: args[i] fills the i-th entry of NamedParameters,
                    // so args must hold at least as many values as the SQL has named parameters.
                    for (int i = 0; i < sqlQuery.NamedParameters.Length; i++)
                    {
                        sqlQuery.SetParameter(sqlQuery.NamedParameters[i], args[i]);
                    }
                    IList<object[]> data = sqlQuery.List<object[]>();
                    foreach (object[] row in data)
                    {
                        var item = new DataSourceItem();
                        // The first column becomes Value and the second becomes Text, so the query
                        // must return at least two columns.
                        item.Value = row[0].ToString();
                        item.Text = row[1].ToString();
                        list.Add(item);
                    }
                }
            }
            return list;
        }
    }
}
