using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RB3SaveScoresViewer;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests
{
    /// <summary>An Xbox song cache: a count, then per song its short name and 8-digit ID.</summary>
    public static byte[] Cache(params (string name, uint id, bool marker)[] songs)
    {
        List<byte> bytes = new List<byte>(BitConverter.GetBytes(0));
        bytes.AddRange(BitConverter.GetBytes(songs.Length));
        foreach (var song in songs)
        {
            bytes.AddRange(BitConverter.GetBytes(song.name.Length));
            bytes.AddRange(Encoding.ASCII.GetBytes(song.name));
            if (song.marker)
                bytes.AddRange(BitConverter.GetBytes(1));
            bytes.AddRange(BitConverter.GetBytes(song.id));
        }
        return bytes.ToArray();
    }
}
