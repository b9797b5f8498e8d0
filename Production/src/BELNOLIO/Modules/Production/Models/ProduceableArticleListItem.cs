/*
 * An article row built from a query result. CreateFrom hands the row and the object itself to
 * SQLFieldsHelper.MapTableRowTo, so SQLHelper2 can build lists of these. The ConnectedField
 * attributes name the Article field each mapped property stands for, and PossibleToProduce and
 * Recipe carry no such attribute.
 */
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;
using BelnolioAdkLib.Controllers;
using System.Data;

namespace BELNOLIO.Modules.Production.Models
{
    /// <summary>
    /// An article that has a recipe and so can be produced.
    /// </summary>
    public class ProduceableArticleListItem : ISqlHelperStuff
    {
        public void CreateFrom(DataRow row)
        {
            BelnolioAdkLib.Helpers.SQLFieldsHelper.MapTableRowTo(row, this);
        }

        /// <summary>
        /// ArticleNo and MainSupplier are named differently from their Article fields
        /// (Article_number and Main_supplier), so their link rests on the attribute and not on a
        /// matching name.
        /// </summary>
        [ConnectedField(typeof(Article), nameof(Article.Article_number))]
        public string ArticleNo { get; set; }

        [ConnectedField(typeof(Article), nameof(Article.Name))]
        public string Name { get; set; }

        [ConnectedField(typeof(Article), nameof(Article.Name_X))]
        public string Name_X { get; set; }

        [ConnectedField(typeof(Article), nameof(Article.Unit_code))]
        public string Unit_code { get; set; }

        [ConnectedField(typeof(Article), nameof(Article.Quantity_in_stock))]
        public double Quantity_in_stock { get; set; }

        [ConnectedField(typeof(Article), nameof(Article.Main_supplier))]
        public string MainSupplier { get; set; }

        /// <summary>
        /// null until AnalyzeAvailability has run.
        /// </summary>
        public int? PossibleToProduce { get; set; }

        /// <summary>
        /// Null on a freshly mapped item, because CreateFrom does not set it.
        /// </summary>
        public RecipeModel Recipe { get; set; }
    }
}
