using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Data.Filtering.Helpers;
using Xunit;

public class CriteriaTests {
    public class Row {
        public int Starred { get; set; }
        public DateTime Timestamp { get; set; }
        public string Title { get; set; }
        public string Genre { get; set; }
    }
    static readonly Row row = new Row { Starred = 2, Timestamp = DateTime.Now, Title = "Big Buck Bunny" };
    static bool Fit(string filter, Row target) { return new ExpressionEvaluator(TypeDescriptor.GetProperties(typeof(Row)), filter).Fit(target); }

    [Theory]
    [InlineData("[Starred] > 0", true)]
    [InlineData(" ", true)]
    [InlineData("[Starred] = 2.0 And Not [Title] Like '%bunny'", false)]
    [InlineData("[Starred] < 1 || [Title] Like 'big_buck%'", true)]
    [InlineData("[Starred] Between(1, 3) And [Starred] In (5, 2)", true)]
    [InlineData("[Genre] Is Null And [Genre] <> 'Drama'", false)]
    [InlineData("StartsWith([Title], 'big') And Contains([Title], 'BUCK') And Len([Title]) = 14", true)]
    [InlineData("[Starred] * 2 + 1 >= '5'", true)]
    public void FilterStringsSelectRows(string filter, bool expected) {
        Assert.Equal(expected, Fit(filter, row));
    }

    [Fact]
    public void OutlookFoldersSplitThePastInOrderWithoutGaps() {
        string[] folders = { "Today", "Yesterday", "EarlierThisWeek", "LastWeek", "EarlierThisYear", "PriorThisYear" };
        int[] folderOfDaysAgo = new int[401];
        for (int daysAgo = 0; daysAgo <= 400; daysAgo++) {
            Row spot = new Row { Timestamp = DateTime.Today.AddDays(-daysAgo).AddHours(12) };
            folderOfDaysAgo[daysAgo] = Enumerable.Range(0, folders.Length).Single(i => Fit("IsOutlookInterval" + folders[i] + "([Timestamp])", spot));
            Assert.True(daysAgo == 0 || folderOfDaysAgo[daysAgo] >= folderOfDaysAgo[daysAgo - 1]);
        }
        Assert.Equal(new[] { 0, 1, 3, 5 }, new[] { 0, 1, 7, 400 }.Select(d => folderOfDaysAgo[d]));
    }

    [Fact]
    public void TextFormReadsBackToTheSameCriteria() {
        CriteriaOperator criteria = new GroupOperator(GroupOperatorType.Or,
            new BinaryOperator(new BinaryOperator(new OperandProperty("Starred"), new OperandValue(-1.5m), BinaryOperatorType.Minus), new OperandValue("it's"), BinaryOperatorType.Greater),
            new UnaryOperator(UnaryOperatorType.Not, new GroupOperator(GroupOperatorType.And, new UnaryOperator(UnaryOperatorType.IsNull, new OperandProperty("Genre")), new InOperator(new OperandProperty("Starred"), new OperandValue(1L), new OperandValue(2.0)))),
            new BetweenOperator(new OperandProperty("Timestamp"), new OperandValue(new DateTime(2020, 1, 2)), new OperandValue(new DateTime(2020, 1, 2, 3, 4, 5, 600))),
            new FunctionOperator(FunctionOperatorType.IsOutlookIntervalLastWeek, new OperandProperty("Timestamp")));
        string text = criteria.ToString();
        Assert.Equal(text, CriteriaOperator.Parse(text).ToString());
    }

    [Theory]
    [InlineData("[Missing] = 1", typeof(InvalidPropertyPathException))]
    [InlineData("[Starred] >", typeof(FormatException))]
    public void BadFiltersThrow(string filter, Type error) {
        Assert.Throws(error, () => Fit(filter, row));
    }
}
