using System;
using UnityEngine;

/// <summary>
/// Only holds data: the task's two delegates, its auto-close span and deadline, and a started flag.
/// </summary>
public class WebTrafficTask
{
    public FunctionDelegateWithoutArguments functionThatExecutesTheTask;
    public FunctionDelegateWithoutArguments functionToExecuteAtTimeout;
    public TimeSpan timeSpan_afterWhich_firedTask_isAutoClosed;
    public DateTime dateTime_afterWhich_firedTask_isAutoClosed;
    public bool isStarted;
    /// <summary>
    /// Fits any method with no parameters and a void return.
    /// </summary>
    public delegate void FunctionDelegateWithoutArguments();
}
