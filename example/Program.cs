using System;
using System.Linq;
using TorlaNia.SHX;

// Prints what FontFile.Load reads from the SHX file named on the command line.
var font = (UniFontFile)FontFile.Load(args[0]);
Console.WriteLine("{0}: {1}", font.Type, font.Info);
Console.WriteLine("BaseUp {0}, BaseDown {1}, {2}", font.BaseUp, font.BaseDown, font.ShowMode);
Console.WriteLine("IsUniCode {0}, IsEmbedded {1}", font.IsUniCode, font.IsEmbedded);
Console.WriteLine("{0} glyphs: {1}", font.Datas.Count, string.Join(" ", font.Datas.Keys.Select(k => k.ToString("X4"))));
