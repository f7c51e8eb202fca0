/*
 * Pairs a record's chart category with the colours it is drawn in. The constructor is private, so
 * apart from default(ChartValueCategory) every value comes from the four factory methods. Only
 * Passing keeps the colour the caller passes in. The other three use a fixed fill and outline, so
 * failing or filtered-out records look the same whatever colour the record has.
 */
using System.Windows.Media;

namespace Melrezo.Selection.ChartValueCategory
{
    public struct ChartValueCategory
    {
        public readonly ChartValueCategoryEnum Category;
        public readonly RecordColor Color;

        private ChartValueCategory(ChartValueCategoryEnum category, RecordColor color)
        {
            Category = category;
            Color = color;
        }

        public static ChartValueCategory Passing(RecordColor color)
        {
            return new ChartValueCategory(ChartValueCategoryEnum.Passing, color);
        }

        public static ChartValueCategory Failing()
        {
            return new ChartValueCategory(ChartValueCategoryEnum.Failing, new RecordColor(Colors.Silver, Colors.Gray));
        }

        public static ChartValueCategory PassingButFilteredOut()
        {
            return new ChartValueCategory(ChartValueCategoryEnum.PassingButFilteredOut,
                                          new RecordColor(Colors.White, Colors.DarkGray));
        }

        public static ChartValueCategory FailingButFilteredOut()
        {
            return new ChartValueCategory(ChartValueCategoryEnum.FailingButFilteredOut,
                                          new RecordColor(Colors.White, Colors.LightGray));
        }
    }
}
