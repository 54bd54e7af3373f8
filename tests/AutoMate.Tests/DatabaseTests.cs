/*
 * Checks the SQLite data layer for rules and rule types, each test against its own fresh copy of
 * the template database. AddRule saves a new rule and returns its key, and Names reads a loaded
 * result back by walking its cursor. The tests cover defaults a saved rule picks up, In and NotIn
 * filters joined with And, ordering by SortID, deletion through MarkAsDeleted then Save, and the
 * rule types the template ships with. The "db" collection keeps these tests from running in
 * parallel with others in that collection, since TestDb.Fresh sets a process-wide DataDirectory.
 */
using System.Collections.Generic;
using MyGeneration.dOOdads.sqlite;
using Xunit;

namespace AutoMate.Tests
{
    [Collection("db")]
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            // xUnit builds a new instance for each test, so every test starts on an untouched
            // database.
            TestDb.Fresh();
        }

        static long AddRule(string name, int type, int sortId, bool active)
        {
            Rules r = new Rules();
            r.AddNew();
            r.RuleName = name;
            r.RuleType = type;
            r.SortID = sortId;
            r.Active = active;
            r.Save();
            // Read after Save; the first test relies on it being the new row's positive key.
            return r.RuleID;
        }

        static List<string> Names(Rules r)
        {
            List<string> names = new List<string>();
            // The do-while reads the current row before MoveNext, so without this check an empty
            // result would read a row that is not there.
            if (r.RowCount > 0)
                do names.Add(r.RuleName); while (r.MoveNext());
            return names;
        }

        [Fact]
        public void RuleSavedWithDefaultsLoadsBackByKey()
        {
            long id = AddRule("Junk", 0, 1, true);
            Assert.True(id > 0);

            Rules r = new Rules();
            Assert.True(r.LoadByPrimaryKey(id));
            Assert.Equal("Junk", r.RuleName);
            // AddRule never sets these columns, so the values checked here are the defaults a new
            // rule gets.
            Assert.Equal(3, r.Importance);
            Assert.Equal(13, r.MsgAgeID);
            Assert.Equal(1, r.DeleteType);
            Assert.False(r.MoveAction);
            Assert.Equal("", r.FromAddress);
        }

        [Fact]
        public void ManagerQueriesFilterAndOrder()
        {
            AddRule("second", 0, 2, true);
            AddRule("hidden", 9, 0, true);
            AddRule("first", 5, 1, true);
            AddRule("reply", 3, 3, true);
            AddRule("forward off", 4, 4, false);

            Rules listed = new Rules();
            // NotIn with the single value 9 drops "hidden", which would otherwise come first with
            // SortID 0; the inactive "forward off" stays listed.
            listed.Where.RuleType.Value = 9;
            listed.Where.RuleType.Operator = WhereParameter.Operand.NotIn;
            listed.Query.AddOrderBy("SortID", WhereParameter.Dir.ASC);
            Assert.True(listed.Query.Load());
            Assert.Equal(new[] { "first", "second", "reply", "forward off" }, Names(listed));

            Rules ar = new Rules();
            // In takes a comma-separated string: types 3 and 4 match "reply" and "forward off",
            // and the And on Active then drops the inactive one.
            ar.Where.RuleType.Value = "3,4";
            ar.Where.RuleType.Operator = WhereParameter.Operand.In;
            ar.Where.Active.Value = true;
            ar.Where.Active.Conjuction = WhereParameter.Conj.And;
            Assert.True(ar.Query.Load());
            Assert.Equal(new[] { "reply" }, Names(ar));
        }

        [Fact]
        public void MarkAsDeletedThenSaveRemovesTheRow()
        {
            long keep = AddRule("keep", 0, 1, true);
            long gone = AddRule("gone", 0, 2, true);

            Rules r = new Rules();
            r.LoadByPrimaryKey(gone);
            r.MarkAsDeleted();
            r.Save();

            Rules all = new Rules();
            all.LoadAll();
            Assert.Equal(new[] { "keep" }, Names(all));
        }

        [Fact]
        public void RuleTypesLoadInIdOrderAsInt32()
        {
            RuleType types = new RuleType();
            types.LoadAll();
            // The template holds six rule types with ids 0 to 5, which the loop walks in order.
            Assert.Equal(6, types.RowCount);
            for (int i = 0; i < 6; i++)
            {
                // Checks the raw column value is boxed as int, not some other integer type.
                Assert.IsType<int>(types.DataRow["RuleTypeID"]);
                Assert.Equal(i, types.RuleTypeID);
                types.MoveNext();
            }
        }
    }
}
