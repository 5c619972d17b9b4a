// Stand-in for the framework library's control enumerations (not the real library).
using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Status icon of a DTGLabelTextUnit (designer default None = 4).</summary>
    public enum ParameterIcon
    {
        None = 4
    }

    /// <summary>Status icon of a DTGLblCmbUnit.</summary>
    public enum ComboParameterIcon
    {
        None
    }

    /// <summary>Editing mode of a DTGUserCurveNew.</summary>
    public enum EnumCurveMode
    {
        Normal
    }

    /// <summary>What a DTGUserCurveNew shows when it starts.</summary>
    public enum EnumFreeCurveStartupMode
    {
        Default
    }

    /// <summary>Rules the Y values of a DTGUserCurveNew must follow.</summary>
    [Flags]
    public enum EnumCurveBehaviour
    {
        None = 0,
        StrictlyIncreasing = 1,
        FourQuadrant = 2,
        PolarityLock = 4,
        RandomPoints = 8,
        AcceptsDuplicateYValues = 16
    }

    /// <summary>Source of the data set shown in the status bar.</summary>
    public enum DataSource
    {
        Device,
        DataBase
    }

    /// <summary>State of the instance data set shown in the status bar.</summary>
    public enum InstanceDataSet
    {
        Valid,
        Unknown
    }

    /// <summary>Outer index of the curve data handed to DTGUserCurveNew.DisplayUserCurve.</summary>
    public enum enumUserCurveRowTypes
    {
        Header = 0
    }

    /// <summary>Row of a curve: X values or Y values.</summary>
    public enum enumRowValue
    {
        X = 0,
        Y = 1
    }
}
