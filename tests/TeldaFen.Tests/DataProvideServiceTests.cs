/*
 * Checks DataStructProvideService directly, with no server: user creation and copying, and the day
 * and hour bit layout.
 */
using System;
using TeldaFen.Client.DataProvideService.Services;
using TeldaFen.Interface;
using Xunit;

namespace TeldaFen.Tests
{
    public class DataProvideServiceTests
    {
        readonly IDataStructProvideService provider = new DataStructProvideService();

        [Fact]
        public void NewUserIsLongTermAndCopyDropsPasswordButNotRoles()
        {
            IVSNetUser user = provider.CreateUser(7, "tom", "vs_tom", "Tom", "secret");
            Assert.Equal(provider.MinDateTime, user.ActiveTime);
            Assert.Equal(new DateTime(2029, 1, 1), user.ExpireTime);
            user.RoleIdList.Add(3);

            IVSNetUser copy = provider.CopyUser(user);
            Assert.Equal("", copy.Password);
            Assert.Equal("vs_tom", copy.SysUserName);
            copy.RoleIdList.Add(4);
            // Adding to the copy's role list leaves the source's list as it was, so the copy holds
            // a separate list.
            Assert.Equal(new[] { 3 }, user.RoleIdList);
            Assert.Equal(new[] { 3, 4 }, copy.RoleIdList);
        }

        [Fact]
        public void HourMaskKeepsDayBitsAndRejectsHoursOutsideTheDay()
        {
            var layout = new DayHourLayout(0x80000000u | (2u << 24) | 0x5u);
            // The input's top bit is dropped: 0x82000005 becomes 0x02000005. The day value sits
            // from bit 24 up, and hour bits 0 and 2 are set.
            Assert.Equal(0x02000005u, layout.Integer);
            Assert.Equal(2, layout.DayOfWeek);
            Assert.True(layout[2]);
            layout[0] = false;
            layout[2] = false;
            // With bits 0 and 2 cleared, no hour bit is left, and the day bits still read 2.
            Assert.True(layout.IsAllUnlock);
            Assert.Equal(2, layout.DayOfWeek);
            Assert.Throws<ArgumentOutOfRangeException>(() => layout[24] = true);
        }
    }
}
