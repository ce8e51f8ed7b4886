using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game afresh: the statics of the scripts and of the engine stand-in go back to
// their values at program start, as in a new run.
public abstract class GameTest
{
    static readonly List<(FieldInfo field, object value)> initial = new List<(FieldInfo, object)>();

    static GameTest()
    {
        foreach (Type type in typeof(MasterScript).Assembly.GetTypes())
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!field.IsInitOnly && !field.IsLiteral)
                {
                    initial.Add((field, Copy(field.GetValue(null))));
                }
            }
        }
    }

    protected GameTest()
    {
        foreach ((FieldInfo field, object value) in initial)
        {
            field.SetValue(null, Copy(value));
        }
    }

    static object Copy(object value)
    {
        return value is Array array ? array.Clone() : value;
    }

    protected Host host;

    // The labels of the frame that the command (or, with none, one plain frame) ran last.
    protected string[] Shown(string command = null)
    {
        if (command == null)
        {
            host.Frame();
        }
        else
        {
            host.Run(command);
        }
        return GUILayout.labels.ToArray();
    }
}
