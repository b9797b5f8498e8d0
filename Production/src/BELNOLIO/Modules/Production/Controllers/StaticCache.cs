/*
 * Reads the article groups from the accounting database on the first call and returns that same
 * list on later calls. SQLHelper2 runs the query, and ArticleGroup.CreateFrom maps each row.
 */
using BELNOLIO.Modules.Production.Helpers;
using BelnolioAdkLib.Controllers;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BELNOLIO.Modules.Production.Controllers
{
    /// <summary>
    /// Lists read once from the accounting system and kept for the session.
    /// </summary>
    public static class StaticCache
    {
        public class ArticleGroup : ISqlHelperStuff
        {
            public string Code { get; set; }
            public string Name { get; set; }

            /// <summary>
            /// SQLHelper2 calls this once per row. The row must hold the artgrp and benamn columns,
            /// and a database null in either becomes an empty string through ToString.
            /// </summary>
            public void CreateFrom(DataRow row)
            {
                Code = row["artgrp"].ToString();
                Name = row["benamn"].ToString();
            }
        }

        static List<ArticleGroup> articleGroups;

        public static List<ArticleGroup> GetAllArticleGroups()
        {
            // Only a null field triggers the query, so an empty result is cached too and the table
            // is not read again for the rest of the process. Callers share the returned list, so
            // any change they make to it changes the cache.
            if (articleGroups == null)
            {
                articleGroups = SQLHelper2<ArticleGroup>.GetMany("select artgrp, benamn from artgrp order by artgrp", new object[] { }).ToList();
            }
            return articleGroups;
        }
    }
}
