using System;
using HidLibrary;
using Keithly2220InteropLib;
using TeKScopedll4_8;

namespace AutomatedTestTool62EM1
{
    //Enum to represent type of test plan selection
    public enum SelectedTestType
    {
        /// <summary>
        /// None is 0, so an unset field of this type reads as None.
        /// </summary>
        None = 0,
        EM100001,
        EM100010,
        EM100031,
        EM100056,
        EM100057,
        EM100078,
        EM100079,
        EM100086,
        Test1,
        Test2
    }
}
