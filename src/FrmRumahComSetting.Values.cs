/*
 * Part of a partial settings form, this supplies twenty-four fixed 32-character strings through
 * parameterless static methods. Each method returns one literal and touches no field, form control
 * or other member, so callers can read any value in any order without creating or showing the
 * window. Nothing here changes at run time.
 */
using System;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmRumahComSetting : UIEditForm
    {
        /// <summary>
        /// Being static, it is reached through the class name alone. C# interns string literals, so
        /// every call returns the same string instance.
        /// </summary>
        public static String GetValue01() { return "g2d7g6a1gd15d617208g8c020dc5e9a2"; }

        public static String GetValue02() { return "ga159ae507dbbagf0f90736c195bfg4d"; }

        public static String GetValue03() { return "b6e2f014b74c60cd6ea0c42cc0a27097"; }

        public static String GetValue04() { return "bfc3214b2e6177367e40d900d7d8badf"; }

        public static String GetValue05() { return "bffba68b8fcbeb656bdfd93fb7bc92b4"; }

        public static String GetValue06() { return "c8e41e224cadc9d3624603704e807869"; }

        public static String GetValue07() { return "ga8d15fb6f8feg5e1g8fa9b8b9434fgc"; }

        public static String GetValue08() { return "be96894b84f5c3304b55dc6419e67f61"; }

        public static String GetValue09() { return "bd4c5ff6bb1adab64685f5463b2a285f"; }

        /// <summary>
        /// Like the others, it takes no input and reads no shared state, so calling it before,
        /// after or instead of its neighbours changes nothing.
        /// </summary>
        public static String GetValue10() { return "bb0548fe70bb07babbc8b86eb37196be"; }

        public static String GetValue11() { return "bf504b62ba62c3926fee5cebacf0eaca"; }

        public static String GetValue12() { return "bbef3aaf8bddf6751c903d56fc41d4b7"; }

        public static String GetValue13() { return "bb1b73bc7be9b39aee508aa9a535bdc9"; }

        public static String GetValue14() { return "f8e58b5f165621e26910721fc26b5bb6"; }

        public static String GetValue15() { return "bed615d9489c7aed8b97281d7aa209ca"; }

        public static String GetValue16() { return "cfa0d4b01aeb3fb53c92b526e85d6939"; }

        public static String GetValue17() { return "bc382cda4a76b54b9422d9fbaba119e4"; }

        public static String GetValue18() { return "e0b957f2efbd901efc7334d4415127e2"; }

        public static String GetValue19() { return "f8e269a5d9e39df2fde6000f01191316"; }

        public static String GetValue20() { return "ac68d24d19cd682ed9b805753c108d95"; }

        public static String GetValue21() { return "adb4f91e07833818ac3c65e45c1defed"; }

        public static String GetValue22() { return "g8f106cc3cd18e26b04bbebea717g9g4"; }

        public static String GetValue23() { return "e9adb5a7f11d2bc7524304f985b642f9"; }

        /// <summary>
        /// This is the last of the series, whose names run from 01 to 24 with two-digit numbers.
        /// </summary>
        public static String GetValue24() { return "ab67c3cc7c34617d8a48e39f14f9368d"; }
    }
}
