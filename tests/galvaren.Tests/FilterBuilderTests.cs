/*
 * Checks the WHERE text and parameters the builders produce. Each appended condition gets the next
 * @ParamN placeholder, and conditions are joined by AND unless Junction is changed. Values are
 * converted to the column's type. The plain FilterBuilder writes quoted literals instead of
 * parameters.
 */
using System;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The WHERE expressions and parameters the pages' filters send to Find.
	/// </summary>
	public class FilterBuilderTests
	{
		[Fact]
		public void EqualsPairForLoginTypesTheParametersByColumn()
		{
			AdminUserParameterBuilder builder = new AdminUserParameterBuilder();
			// AppendEquals yields '=' and keeps the value as given, so the star in the password
			// stays a literal character instead of becoming a LIKE pattern.
			builder.AppendEquals(AdminUserColumn.AdminUserName, "admin");
			builder.AppendEquals(AdminUserColumn.AdminUserPassword, "a*b");

			SqlFilterParameterCollection parameters = builder.GetParameters();
			Assert.Equal("AdminUserName = @Param0 AND AdminUserPassword = @Param1", parameters.FilterExpression);
			Assert.Equal("a*b", parameters[1].GetValue());
		}

		[Fact]
		public void StarsMakeContainsJoinedByOrForSearch()
		{
			NewsParameterBuilder builder = new NewsParameterBuilder();
			builder.Junction = SqlUtil.OR;
			// With Append, stars at both ends make a LIKE and become % in the parameter value.
			// Setting Junction to OR joins the two conditions with OR.
			builder.Append(NewsColumn.NewsTitle, "*新闻*");
			builder.Append(NewsColumn.NewsContent, "*新闻*");

			SqlFilterParameterCollection parameters = builder.GetParameters();
			Assert.Equal("NewsTitle LIKE @Param0 OR NewsContent LIKE @Param1", parameters.FilterExpression);
			Assert.Equal("%新闻%", parameters[0].GetValue());
		}

		[Fact]
		public void ValuesAreConvertedToTheColumnType()
		{
			Guid id = Guid.NewGuid();
			LinksParameterBuilder builder = new LinksParameterBuilder();
			// Append converts the text into the column type, so the parameters hold a Guid and a
			// bool. AppendIsNotNull adds a clause without a parameter.
			builder.Append(LinksColumn.AdCategoryId, id.ToString());
			builder.Append(LinksColumn.LinkIsActive, "true");
			builder.AppendIsNotNull(LinksColumn.LinkKey);

			SqlFilterParameterCollection parameters = builder.GetParameters();
			Assert.Equal("AdCategoryID = @Param0 AND LinkIsActive = @Param1 AND LinkKey IS NOT NULL", parameters.FilterExpression);
			Assert.Equal(id, parameters[0].GetValue());
			Assert.Equal(true, parameters[1].GetValue());
			// Text that is not a date, given for a DateTime column, throws FormatException from
			// inside Param.
			Assert.Throws<FormatException>(() => Param(JobInfoColumn.JobStartTime, "start"));
		}

		private static object Param(JobInfoColumn column, string value)
		{
			JobInfoParameterBuilder builder = new JobInfoParameterBuilder();
			builder.Append(column, value);
			return builder.GetParameters()[0].GetValue();
		}

		[Fact]
		public void PlainFilterQuotesLiterals()
		{
			// With these constructor arguments the conditions are joined by OR and the date is
			// written as a quoted literal. The string comparison is wrapped in UPPER on both
			// sides, and the single quote in the value is doubled.
			PollCategoryFilterBuilder builder = new PollCategoryFilterBuilder(true, false);
			builder.AppendLessThanOrEqual(PollCategoryColumn.PollCategoryStartDate, "2026-12-11");
			builder.Append(PollCategoryColumn.PollCategoryTitle, "O'Neil");

			Assert.Equal("PollCategoryStartDate <= '2026-12-11' OR UPPER(PollCategoryTitle) = UPPER('O''Neil')", builder.ToString());
		}
	}
}
