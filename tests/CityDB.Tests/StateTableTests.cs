/*
 * Checks State's lookups by index and by two-letter code for Ind., and that reloading with an
 * unknown country resets it. Also checks StateCode's lookups by name and code for USA, both loaded
 * with ListLoad.Lmt1.
 */
using System;
using Xunit;

namespace CityDB.Tests
{
    public class StateTableTests
    {
        [Fact]
        public void StateLooksUpByIndexAndTwoLetterCode()
        {
            State state = new State();
            state.InitializeStateArray("Ind.", ListLoad.Lmt1);

            string[] names = state.GetStateName();
            int mah = Array.IndexOf(names, "Maharashtra");
            // Index 0 is "Any State" and the last entry is "W.B.". Code and data lookups by the
            // same index stay in step.
            Assert.Equal("Any State", names[0]);
            Assert.Equal("Mah.", state.GetStateCode(mah));
            Assert.Equal("82:30E#IND001", state.GetStateData(mah));
            Assert.Equal("W.B.", state.GetStateCode(names.Length - 1));
            Assert.Equal("82:30E#IND002", state.GetStateData(names.Length - 1));
            // State's GetTCorCodeOnStateCode returns the two-letter code itself, while StateCode's
            // method of that name returns the data record.
            Assert.Equal("MH", state.GetTCorCodeOnStateCode("MH"));
            Assert.Equal("Maharashtra", state.GetStateNameOnStateCode2("MH"));
            Assert.Equal("Mah.", state.GetStateCode4OnStateCode2("MH"));
            Assert.Equal("", state.GetTCorCodeOnStateCode("TX"));
            Assert.Equal("", state.GetStateNameOnStateCode2("TX"));
            Assert.Equal("", state.GetStateCode4OnStateCode2("TX"));

            // Reloading replaces the earlier arrays: an unknown country leaves the single entry ""
            // and every lookup gives "".
            state.InitializeStateArray("Zzz.", ListLoad.Lmt1);

            Assert.Equal(new[] { "" }, state.GetStateName());
            Assert.Equal("", state.GetStateData(0));
            Assert.Equal("", state.GetStateNameOnStateCode2("MH"));
        }

        [Fact]
        public void StateCodeLooksUpByName()
        {
            StateCode stateCode = new StateCode();
            stateCode.InitializeStateArray("USA", ListLoad.Lmt1);

            string[] names = stateCode.GetStateName("USA");
            int texas = stateCode.GetStateDataPosition("Texas");
            Assert.Equal("Texas", names[texas]);
            Assert.Equal("TX", stateCode.GetStateCode(texas));
            Assert.Equal("Texas", stateCode.GetStateNameOnStateCode("TX"));
            Assert.Equal("105W#TX0001", stateCode.GetStateData("Texas"));
            Assert.Equal("TX", stateCode.GetStateCodeOnStateName("Texas"));
            Assert.Equal("105W#TX0001", stateCode.GetTCorCodeOnStateCode("TX"));
            // An unknown name gives position 0, and the string lookups give "". Matching is on the
            // whole name, so "Texas City" does not find Texas.
            Assert.Equal(0, stateCode.GetStateDataPosition("Texas City"));
            Assert.Equal("", stateCode.GetStateData("Texas City"));
            Assert.Equal("", stateCode.GetStateCodeOnStateName("Texas City"));
            Assert.Equal("", stateCode.GetStateNameOnStateCode("XX"));
        }
    }
}
