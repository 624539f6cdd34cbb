using System;
using System.Linq;
using Xunit;

namespace PelvoTix
{
    public class Tests
    {
        // a user id of each test's own, so that runs don't meet
        static readonly Random Ids = new Random();
        static int NewUser() { return Ids.Next(1000000, int.MaxValue - 1); }

        static ClsData File(int user, string name, int duration)
        {
            return new ClsData { UserID = user, FileName = name, Duration = duration, WavDuration = duration + 1 };
        }

        static void AddOld(int user, string name, int duration, int daysAgo)
        {
            var db = new BELVIFENEntities();
            db.FileLists.Add(new FileList { UserID = user, FileName = name, Duration = duration, WavDuration = duration + 1, Date = DateTime.Now.AddDays(-daysAgo) });
            db.SaveChanges();
        }

        [Fact]
        public void SaveData_StoresANewFileAndRefusesTheSameWithinThreeDays()
        {
            var svc = new PelvoTix();
            int user = NewUser();
            Assert.Equal(1, svc.SaveData(File(user, "a.wav", 30)));
            FileList row = new BELVIFENEntities().FileLists.Single(f => f.UserID == user);
            Assert.Equal(new object[] { "a.wav", 30, 31, 0 }, new object[] { row.FileName, row.Duration, row.WavDuration, row.Status });
            Assert.Equal(2, svc.SaveData(File(user, "a.wav", 30)));
            Assert.Equal(1, svc.SaveData(File(user, "a.wav", 45)));
            Assert.Equal(1, svc.SaveData(File(NewUser(), "a.wav", 30)));

            AddOld(user, "b.wav", 10, 3);
            Assert.Equal(2, svc.SaveData(File(user, "b.wav", 10)));
            AddOld(user, "c.wav", 10, 4);
            Assert.Equal(1, svc.SaveData(File(user, "c.wav", 10)));
        }

        [Fact]
        public void GetReport_ListsTheUsersFilesBetweenTheDatesNumbered()
        {
            var svc = new PelvoTix();
            int user = NewUser();
            svc.SaveData(File(user, "a.wav", 10));
            svc.SaveData(File(user, "b.wav", 20));
            svc.SaveData(File(user + 1, "c.wav", 30));
            AddOld(user, "d.wav", 40, 2);

            var rows = svc.GetReport(user, DateTime.Today.AddDays(-1), DateTime.Today).OrderBy(r => r.SlNo).ToList();
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.SlNo));
            Assert.Equal(new[] { "a.wav", "b.wav" }, rows.Select(r => r.FileName).OrderBy(n => n));
            Assert.All(rows, r => Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), r.Date));
            Assert.Equal(new[] { 11, 21 }, rows.Select(r => r.Duration).OrderBy(d => d));
            Assert.Equal("d.wav", Assert.Single(svc.GetReport(user, DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-2))).FileName);
        }

        [Fact]
        public void Extensions_ConvertPadAndBoundDays()
        {
            Assert.True(((object)true).ToBool());
            Assert.False(((object)"yes").ToBool());
            Assert.Equal(12, "12".ToInt());
            Assert.Equal(0, "1x".ToInt());
            Assert.Equal(7, ((object)7L).ToInt());
            Assert.Equal(0, ((object)null).ToInt());
            Assert.Equal(1.24m, "1.236".ToDecimal());
            Assert.Equal(0m, "x".ToDecimal());
            Assert.Equal(2.5m, ((object)2.5).ToDecimal());
            Assert.Equal("  ab", "ab".PadL(4));
            Assert.Equal("abc", "abcdef".PadL(3));
            Assert.Equal("ab  ", "ab".PadR(4));
            Assert.Equal("abc", "abcdef".PadR(3));
            var t = new DateTime(2026, 5, 6, 7, 8, 9);
            Assert.Equal(new DateTime(2026, 5, 6), t.AbsoluteStart());
            Assert.Equal(new DateTime(2026, 5, 7).AddTicks(-1), t.AbsoluteEnd());
        }
    }
}
