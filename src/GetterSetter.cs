/*
 * Defines plain data holders as classes nested in GetterSetter: market updates, custom symbols,
 * user records and states. Each holds only public auto-properties, with no validation, logic or
 * links between them. Any value is accepted and read back unchanged, so unset strings stay null,
 * ints 0 and dates DateTime.MinValue. No shared state or call order is involved.
 */
using System;

namespace Talranex
{
    /// <summary>
    /// Holds no state of its own and only encloses the nested classes, which are reached from
    /// outside as GetterSetter.MarketUpdates and so on.
    /// </summary>
    public class GetterSetter
    {
        public GetterSetter()
        {
        }

        #region --Markets--

        /// <summary>
        /// PL is a string, so any numeric value is kept as text and must be parsed by whoever reads
        /// it.
        /// </summary>
        public class MarketUpdates
        {
            public string CallText
            {
                get;
                set;
            }

            public string Type
            {
                get;
                set;
            }

            public string PL
            {
                get;
                set;
            }

            /// <summary>
            /// Has no initializer, so it reads DateTime.MinValue until assigned.
            /// </summary>
            public DateTime LatestTime
            {
                get;
                set;
            }

            public bool IsStopLoss
            {
                get;
                set;
            }
        }
        #endregion
        #region --Custom Symbols--

        /// <summary>
        /// Pairs an id with symbol text; nothing here checks for duplicate ids or symbols.
        /// </summary>
        public class CustomSymbol
        {
            public int SymbolID
            {
                get;
                set;
            }

            public string Symbol
            {
                get;
                set;
            }
        }

        #endregion
        #region --UserInfo---

        public class UserInfo
        {
            public int UserID
            {
                get;
                set;
            }

            /// <summary>
            /// Stored exactly as given, as a plain string; this class does no hashing or checking.
            /// </summary>
            public string Password
            {
                get;
                set;
            }

            public string Firstname
            {
                get;
                set;
            }

            public string Lastname
            {
                get;
                set;
            }

            public string MobileNo
            {
                get;
                set;
            }

            public string EmailId
            {
                get;
                set;
            }

            public string Landline
            {
                get;
                set;
            }

            public string State
            {
                get;
                set;
            }

            public string MACAddress
            {
                get;
                set;
            }

            public string IMEINumber
            {
                get;
                set;
            }

            /// <summary>
            /// These three flags are strings, not bools, so writers and readers must agree on the
            /// text used; unset they are null.
            /// </summary>
            public string IsPCUser
            {
                get;
                set;
            }

            public string IsAppUser
            {
                get;
                set;
            }

            public string IsMsgUser
            {
                get;
                set;
            }

            public int SubscriptionId
            {
                get;
                set;
            }

            /// <summary>
            /// RegDT and ValidDT both default to DateTime.MinValue, and nothing here keeps ValidDT
            /// later than RegDT.
            /// </summary>
            public DateTime RegDT
            {
                get;
                set;
            }

            public DateTime ValidDT
            {
                get;
                set;
            }

            public int StatusId
            {
                get;
                set;
            }

            public string City
            {
                get;
                set;
            }

            public string Reseller
            {
                get;
                set;
            }
        }
        #endregion
        #region --States--

        /// <summary>
        /// Id and name pair; nothing ties StateName to UserInfo.State.
        /// </summary>
        public class States
        {
            public int StateID
            {
                get;
                set;
            }

            public string StateName
            {
                get;
                set;
            }
        }
        #endregion
    }
}
