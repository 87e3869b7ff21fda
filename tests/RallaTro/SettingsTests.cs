using System;
using RallaTro;
using Enterprise.Tests.SqlServer;
using Xunit;

namespace Enterprise.Tests.RallaTro
{
    public class SettingsTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture sql;

        public SettingsTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void EfunReadsListAndDatabaseValues()
        {
            Assert.Equal(0, efun.drInt(DBNull.Value));
            Assert.Equal(42, efun.drInt("42"));
            Assert.Equal(1, efun.drInt(true)); // SQLSettings keeps a bool as drInt(value)
            Assert.Equal(1.5m, efun.drDecimal("1,5"));
            Assert.Equal(1.5m, efun.drDecimal("1.5"));
            Assert.Equal(0m, efun.drDecimal("abc"));
            Assert.Equal(2.25, efun.drDouble(2.25m));
            Assert.Equal("Normal", efun.eselChave("3", StaticMembers.lista_FPSecurityLevel));
            Assert.Equal("", efun.eselChave("9", StaticMembers.lista_FPSecurityLevel));
            Assert.Equal("1234.50", 1234.5m.ToString(efun.FDNum1(1234.5m, 2)));
        }

        [Fact]
        public void DateTextRoundTrips()
        {
            var d = new DateTime(2026, 12, 14, 9, 30, 15);
            Assert.Equal("2026-12-14 09:30:15", cSQLite.DateTimeToDBValue(d));
            Assert.Equal(d, cSQLite.DateTimeFromDBValue(cSQLite.DateTimeToDBValue(d)));
            Assert.Equal(DateTime.MinValue, cSQLite.DateTimeFromDBValue("14/12/2026"));
        }

        [Fact]
        public void SavesAndReadsSettingsThroughSql()
        {
            var s = new SQLSettings(sql.ConnectionString("master"));
            new SQLSettings(sql.ConnectionString("master")); // the schema steps run again on every construction
            var d = new DateTime(2026, 1, 2, 3, 4, 5);
            s.SaveSetting("u", "k", "int", 7);
            s.SaveSetting("u", "k", "int", 8); // the row exists: updated
            s.SaveSetting("u", "k", "bool", true);
            s.SaveSetting("u", "k", "dec", 2.5m);
            s.SaveSetting("u", "k", "str", "texto");
            s.SaveSetting("u", "k", "data", d);
            s.SaveSetting("u", "k", "real", 1.5f);
            s.SaveSetting("u", "k", "dia", DayOfWeek.Friday);
            Assert.Equal(8, s.getIntSetting("u", "k", "int", 0));
            Assert.True(s.getBoolSetting("u", "k", "bool", false));
            Assert.Equal(2.5m, s.getDecimalSetting("u", "k", "dec", 0));
            Assert.Equal("texto", s.getStringSetting("u", "k", "str", ""));
            Assert.Equal(d, s.getDateTimeSetting("u", "k", "data", DateTime.MinValue));
            Assert.Equal(1.5, s.getDoubleSetting("u", "k", "real", 0));
            Assert.Equal((int)DayOfWeek.Friday, s.getIntSetting("u", "k", "dia", 0));
            Assert.Equal(5, s.getIntSetting("u", "k", "falta", 5));
            Assert.Equal(d, s.getDateTimeSetting("u", "outra", "data", d));
        }
    }
}
