/*
 * Actions: named commands the host lists and runs with text in and text out. A class carrying
 * ActionAttribute is registered by the action registry the scan installs; the registry keeps and
 * runs them.
 */
using System;
using RALDEMEX.Ulysses5.Client.Delphi;

namespace RALDEMEX.Ulysses5.Client.Action
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActionAttribute : Attribute
    {
    }

    public interface IAction
    {
        string Name { get; }
        string Caption { get; }
        string Category { get; }
        string Description { get; }
        int ImageIndex { get; }
        SearchMessage Run(SearchMessage data);
    }

    public interface IActionRegistry
    {
        void RegisterAction(Type t, ActionAttribute aa);
        string RunAction(string actionName, string data);
        string ListActions();
    }
}
