/*
 * Models an ADK article record and the rows of its recipe, each bound to its table through the
 * base class. An article is found by its number, and its recipe rows are fetched by that same
 * number.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// An article with its recipe: the component rows of an article that is produced.
    /// </summary>
    public class Article : AdkModel
    {
        public Article() : base("art") { }

        [Column("artnr")] public string Article_number { get; set; }
        [Column("benamn")] public string Name { get; set; }
        [Column("benamn2")] public string Name_X { get; set; }
        [Column("enhet")] public string Unit_code { get; set; }
        [Column("lagsaldo")] public double Quantity_in_stock { get; set; }
        [Column("kortnamn")] public string Short_name { get; set; }
        [Column("huvudlev")] public string Main_supplier { get; set; }
        [Column("kontkod")] public string Accounting_code { get; set; }
        [Column("konto")] public string Account { get; set; }
        [Column("kalkpris")] public double Estimated_price { get; set; }
        [Column("artgrp")] public string Article_group { get; set; }

        public List<ArticleRecipeRow> Recipe { get; private set; } = new List<ArticleRecipeRow>();

        /// <summary>
        /// Overwrites Article_number with key before matching, so after a miss the object still
        /// holds that key and its other earlier values.
        /// </summary>
        public bool MatchOnKeyField(string key)
        {
            Article_number = key;
            return Match(nameof(Article_number));
        }

        public void LoadRecipe()
        {
            // Each recipe row comes back as its own object without a data handle, and the filter
            // object is disposed by FindAll; Recipe is replaced, not appended to.
            Recipe = FindAll(new ArticleRecipeRow { Article_number = Article_number }, nameof(ArticleRecipeRow.Article_number));
        }
    }

    public class ArticleRecipeRow : AdkModel
    {
        public ArticleRecipeRow() : base("artpaket") { }

        [Column("artnr")] public string Article_number { get; set; }
        /// <summary>
        /// Row numbers are read as doubles, like every column that is neither string nor bool.
        /// </summary>
        [Column("radnr")] public double Rownumber { get; set; }
        [Column("kompartnr")] public string Component_number { get; set; }
        [Column("antal")] public double Quantity { get; set; }
    }
}
