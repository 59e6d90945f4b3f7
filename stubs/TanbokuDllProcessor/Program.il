// Stand-in for the analysis engine TanbokuDllProcessor.dll (outside code that turns laser scans
// into tree lists; not in the sources). OwlAnalysisDialog loads it with Assembly.LoadFrom and calls
// TanbokuDllProcessor.Program by the method names it uses, the bracketed placeholders included
// (C# cannot declare those names, so this file is IL, assembled by ilasm when the manager builds).
//
// A made-up scan (.low) file is text; each line starts with its kind:
//   R <region>   region the scan belongs to (scans of one region come one after another)
//   P <line>     scanner position: "index","name",x,y,m (x, y in metres, in the axes of the tree rows)
//   S <line>     stem row: index,x,y,radius,"name"
//   T <line>     tree row: id x y dbh height crown kind z - - reflector
//   K <line>     stake row: x y diameter height z
//   G <line>     ground row: index groundheight
// Single-position step: the scan is copied into the position folder and the result file written;
// its 4th line holds the position as "index","name",-y,x,m, which the dialog's position log reads
// back as (x, -y), the frame it reads the trees in.
// Merge step: the position folders' rows are gathered, one merge folder per region (each region's
// folder inside the one before, so that a search finds them in region order), with the region file.
.assembly extern mscorlib { .publickeytoken = (B7 7A 5C 56 19 34 E0 89) .ver 4:0:0:0 }
.assembly TanbokuDllProcessor { .ver 1:0:0:0 }
.module TanbokuDllProcessor.dll

.class public auto ansi beforefieldinit TanbokuDllProcessor.Program extends [mscorlib]System.Object
{
  .field private string outDir
  .field private string scanPath
  .field private string logPath

  .method public hidebysig specialname rtspecialname instance void .ctor() cil managed
  {
    ldarg.0
    call instance void [mscorlib]System.Object::.ctor()
    ret
  }

  // log: one line per call
  .method private hidebysig instance void Log(string text) cil managed
  {
    ldarg.0
    ldfld string TanbokuDllProcessor.Program::logPath
    ldarg.1
    call string [mscorlib]System.Environment::get_NewLine()
    call string [mscorlib]System.String::Concat(string, string)
    call void [mscorlib]System.IO.File::AppendAllText(string, string)
    ret
  }

  .method public hidebysig instance void '[MethodOpenTanbokuLog]'(string log) cil managed
  {
    ldarg.0
    ldarg.1
    stfld string TanbokuDllProcessor.Program::logPath
    ldarg.0
    ldstr "open single-position log"
    call instance void TanbokuDllProcessor.Program::Log(string)
    ret
  }

  .method public hidebysig instance void '[MethodCloseTanbokuLog]'() cil managed
  {
    ldarg.0
    ldstr "close single-position log"
    call instance void TanbokuDllProcessor.Program::Log(string)
    ret
  }

  .method public hidebysig instance void '[MethodOpenMergeLog]'(string log) cil managed
  {
    ldarg.0
    ldarg.1
    stfld string TanbokuDllProcessor.Program::logPath
    ldarg.0
    ldstr "open merge log"
    call instance void TanbokuDllProcessor.Program::Log(string)
    ret
  }

  .method public hidebysig instance void '[MethodCloseMergeLog]'() cil managed
  {
    ldarg.0
    ldstr "close merge log"
    call instance void TanbokuDllProcessor.Program::Log(string)
    ret
  }

  // single position: remembers the output folder and makes it
  .method public hidebysig instance void TanbokuProcess(string index, string cfg, string outputFolder) cil managed
  {
    ldarg.0
    ldarg.3
    stfld string TanbokuDllProcessor.Program::outDir
    ldarg.3
    call class [mscorlib]System.IO.DirectoryInfo [mscorlib]System.IO.Directory::CreateDirectory(string)
    pop
    ret
  }

  // the scan file of the position (the height range does not change the made-up rows)
  .method public hidebysig instance void '[MethodSetHeightRange]'(string path, float64 minHeight, float64 span) cil managed
  {
    ldarg.0
    ldarg.1
    stfld string TanbokuDllProcessor.Program::scanPath
    ret
  }

  .method public hidebysig instance void '[MethodSetHeightRange]'(string path, float64 minHeight, float64 span, uint32 option) cil managed
  {
    ldarg.0
    ldarg.1
    ldarg.2
    ldarg.3
    call instance void TanbokuDllProcessor.Program::'[MethodSetHeightRange]'(string, float64, float64)
    ret
  }

  // single position: the scan copied into the position folder, the result file from its P row
  .method public hidebysig instance void '[MethodEndPositionProcess]'() cil managed
  {
    .locals init (string[] lines, class [mscorlib]System.IO.StreamWriter w)
    ldarg.0
    ldfld string TanbokuDllProcessor.Program::scanPath
    call string[] [mscorlib]System.IO.File::ReadAllLines(string)
    stloc.0
    ldarg.0
    ldfld string TanbokuDllProcessor.Program::scanPath
    ldarg.0
    ldfld string TanbokuDllProcessor.Program::outDir
    ldstr "scan.low"
    call string [mscorlib]System.IO.Path::Combine(string, string)
    ldc.i4.1
    call void [mscorlib]System.IO.File::Copy(string, string, bool)
    ldarg.0
    ldfld string TanbokuDllProcessor.Program::outDir
    ldstr "[TanbokuResultFileName]"
    call class [mscorlib]System.IO.StreamWriter TanbokuDllProcessor.Program::Open(string, string)
    stloc.1
    ldloc.1
    ldstr "#"
    callvirt instance void [mscorlib]System.IO.TextWriter::WriteLine(string)
    ldloc.1
    ldstr "#"
    callvirt instance void [mscorlib]System.IO.TextWriter::WriteLine(string)
    ldloc.1
    ldstr "#"
    callvirt instance void [mscorlib]System.IO.TextWriter::WriteLine(string)
    ldloc.1
    ldloc.0
    ldstr "P "
    ldnull
    call string TanbokuDllProcessor.Program::Row(string[], string, string)
    call string TanbokuDllProcessor.Program::Position(string)
    callvirt instance void [mscorlib]System.IO.TextWriter::WriteLine(string)
    ldloc.1
    callvirt instance void [mscorlib]System.IO.TextWriter::Close()
    ret
  }

  // merge: remembers the output folder and empties it
  .method public hidebysig instance void TanbokuProcessMerge(string mode, string cfg, string outputFolder) cil managed
  {
    ldarg.0
    ldarg.3
    stfld string TanbokuDllProcessor.Program::outDir
    ldarg.3
    call bool [mscorlib]System.IO.Directory::Exists(string)
    brfalse.s MAKE
    ldarg.3
    ldc.i4.1
    call void [mscorlib]System.IO.Directory::Delete(string, bool)
  MAKE:
    ldarg.3
    call class [mscorlib]System.IO.DirectoryInfo [mscorlib]System.IO.Directory::CreateDirectory(string)
    pop
    ret
  }

  // merge: the rows of the position folders, gathered per region
  .method public hidebysig instance void UpdateDataLog(string[] positionFolders, float64 dbh) cil managed
  {
    .locals init (int32 i, string[] lines, string region, string prev, string dir,
                  class [mscorlib]System.IO.StreamWriter[] w, string[] names, string[] kinds,
                  class [mscorlib]System.Text.StringBuilder regions, int32 k)
    ldstr "[TreeListFileName]|[TreeInfoFileName]|[GroundInfoFileName]|[GroundFileName]|[StemFileName]|[KuiFileName]|merge.pcd"
    call string[] TanbokuDllProcessor.Program::Split(string)
    stloc.s names
    ldstr "T |I |G |G |S |K |"
    call string[] TanbokuDllProcessor.Program::Split(string)
    stloc.s kinds
    ldc.i4.7
    newarr [mscorlib]System.IO.StreamWriter
    stloc.s w
    newobj instance void [mscorlib]System.Text.StringBuilder::.ctor()
    stloc.s regions
    ldarg.0
    ldfld string TanbokuDllProcessor.Program::outDir
    stloc.s dir
    ldc.i4.0
    stloc.0
  NEXT:
    ldloc.0
    ldarg.1
    ldlen
    conv.i4
    bge END
    ldarg.1
    ldloc.0
    ldelem.ref
    ldstr "scan.low"
    call string [mscorlib]System.IO.Path::Combine(string, string)
    call string[] [mscorlib]System.IO.File::ReadAllLines(string)
    stloc.1
    ldloc.1
    ldstr "R "
    ldstr "0"
    call string TanbokuDllProcessor.Program::Row(string[], string, string)
    stloc.2
    ldloc.2
    ldloc.3
    call bool [mscorlib]System.String::Equals(string, string)
    brtrue ADD
    ldloc.3
    brfalse.s OPEN
    ldloc.s w
    call void TanbokuDllProcessor.Program::CloseAll(class [mscorlib]System.IO.StreamWriter[])
    ldloc.s regions
    callvirt instance class [mscorlib]System.Text.StringBuilder [mscorlib]System.Text.StringBuilder::AppendLine()
    pop
  OPEN:
    ldloc.s dir
    ldstr "[MergeFolderPattern]"
    call string [mscorlib]System.IO.Path::Combine(string, string)
    dup
    stloc.s dir
    call class [mscorlib]System.IO.DirectoryInfo [mscorlib]System.IO.Directory::CreateDirectory(string)
    pop
    ldc.i4.0
    stloc.s k
  OPENFILE:
    ldloc.s w
    ldloc.s k
    ldloc.s dir
    ldloc.s names
    ldloc.s k
    ldelem.ref
    call class [mscorlib]System.IO.StreamWriter TanbokuDllProcessor.Program::Open(string, string)
    stelem.ref
    ldloc.s w
    ldloc.s k
    ldelem.ref
    ldstr "#"
    callvirt instance void [mscorlib]System.IO.TextWriter::WriteLine(string)
    ldloc.s k
    ldc.i4.1
    add
    dup
    stloc.s k
    ldc.i4.7
    blt.s OPENFILE
    ldloc.s regions
    ldloc.2
    callvirt instance class [mscorlib]System.Text.StringBuilder [mscorlib]System.Text.StringBuilder::Append(string)
    ldstr " 0"
    callvirt instance class [mscorlib]System.Text.StringBuilder [mscorlib]System.Text.StringBuilder::Append(string)
    pop
    ldloc.2
    stloc.3
  ADD:
    ldloc.s regions
    ldstr " "
    callvirt instance class [mscorlib]System.Text.StringBuilder [mscorlib]System.Text.StringBuilder::Append(string)
    ldloc.0
    callvirt instance class [mscorlib]System.Text.StringBuilder [mscorlib]System.Text.StringBuilder::Append(int32)
    pop
    ldc.i4.0
    stloc.s k
  PICK:
    ldloc.1
    ldloc.s kinds
    ldloc.s k
    ldelem.ref
    ldloc.s w
    ldloc.s k
    ldelem.ref
    call void TanbokuDllProcessor.Program::Pick(string[], string, class [mscorlib]System.IO.StreamWriter)
    ldloc.s k
    ldc.i4.1
    add
    dup
    stloc.s k
    ldc.i4.7
    blt.s PICK
    ldloc.0
    ldc.i4.1
    add
    stloc.0
    br NEXT
  END:
    ldloc.3
    brfalse.s WRITE
    ldloc.s w
    call void TanbokuDllProcessor.Program::CloseAll(class [mscorlib]System.IO.StreamWriter[])
    ldloc.s regions
    callvirt instance class [mscorlib]System.Text.StringBuilder [mscorlib]System.Text.StringBuilder::AppendLine()
    pop
  WRITE:
    ldarg.0
    ldfld string TanbokuDllProcessor.Program::outDir
    ldstr "RegionInfo.txt"
    call string [mscorlib]System.IO.Path::Combine(string, string)
    ldloc.s regions
    callvirt instance string [mscorlib]System.Object::ToString()
    call void [mscorlib]System.IO.File::WriteAllText(string, string)
    ret
  }

  // the row of one kind without its kind mark, else none (the region of a scan: its R row, else "0")
  .method private hidebysig static string Row(string[] lines, string kind, string none) cil managed
  {
    .locals init (int32 i)
    ldc.i4.0
    stloc.0
  LOOP:
    ldloc.0
    ldarg.0
    ldlen
    conv.i4
    bge.s NONE
    ldarg.0
    ldloc.0
    ldelem.ref
    ldarg.1
    ldc.i4.4
    callvirt instance bool [mscorlib]System.String::StartsWith(string, valuetype [mscorlib]System.StringComparison)
    brfalse.s SKIP
    ldarg.0
    ldloc.0
    ldelem.ref
    ldc.i4.2
    callvirt instance string [mscorlib]System.String::Substring(int32)
    callvirt instance string [mscorlib]System.String::Trim()
    ret
  SKIP:
    ldloc.0
    ldc.i4.1
    add
    stloc.0
    br.s LOOP
  NONE:
    ldarg.2
    ret
  }

  // writes the rows of one kind without their kind mark
  .method private hidebysig static void Pick(string[] lines, string kind, class [mscorlib]System.IO.StreamWriter w) cil managed
  {
    .locals init (int32 i)
    ldc.i4.0
    stloc.0
  LOOP:
    ldloc.0
    ldarg.0
    ldlen
    conv.i4
    bge.s DONE
    ldarg.0
    ldloc.0
    ldelem.ref
    ldarg.1
    ldc.i4.4
    callvirt instance bool [mscorlib]System.String::StartsWith(string, valuetype [mscorlib]System.StringComparison)
    brfalse.s SKIP
    ldarg.2
    ldarg.0
    ldloc.0
    ldelem.ref
    ldarg.1
    callvirt instance int32 [mscorlib]System.String::get_Length()
    callvirt instance string [mscorlib]System.String::Substring(int32)
    callvirt instance void [mscorlib]System.IO.TextWriter::WriteLine(string)
  SKIP:
    ldloc.0
    ldc.i4.1
    add
    stloc.0
    br.s LOOP
  DONE:
    ret
  }

  .method private hidebysig static class [mscorlib]System.IO.StreamWriter Open(string dir, string name) cil managed
  {
    ldarg.0
    ldarg.1
    call string [mscorlib]System.IO.Path::Combine(string, string)
    newobj instance void [mscorlib]System.IO.StreamWriter::.ctor(string)
    ret
  }

  .method private hidebysig static void CloseAll(class [mscorlib]System.IO.StreamWriter[] w) cil managed
  {
    .locals init (int32 k)
    ldc.i4.0
    stloc.0
  LOOP:
    ldarg.0
    ldloc.0
    ldelem.ref
    callvirt instance void [mscorlib]System.IO.TextWriter::Close()
    ldloc.0
    ldc.i4.1
    add
    dup
    stloc.0
    ldarg.0
    ldlen
    conv.i4
    blt.s LOOP
    ret
  }

  // the scan's position "index","name",x,y,m as the result file gives it: "index","name",-y,x,m
  .method private hidebysig static string Position(string row) cil managed
  {
    .locals init (string[] c, float64 y)
    ldarg.0
    ldc.i4.1
    newarr [mscorlib]System.Char
    dup
    ldc.i4.0
    ldc.i4.s 44
    stelem.i2
    callvirt instance string[] [mscorlib]System.String::Split(char[])
    stloc.0
    ldloc.0
    ldc.i4.3
    ldelem.ref
    call class [mscorlib]System.Globalization.CultureInfo [mscorlib]System.Globalization.CultureInfo::get_InvariantCulture()
    call float64 [mscorlib]System.Double::Parse(string, class [mscorlib]System.IFormatProvider)
    neg
    stloc.1
    ldloc.0
    ldc.i4.3
    ldloca.s y
    call class [mscorlib]System.Globalization.CultureInfo [mscorlib]System.Globalization.CultureInfo::get_InvariantCulture()
    call instance string [mscorlib]System.Double::ToString(class [mscorlib]System.IFormatProvider)
    stelem.ref
    ldstr "{0},{1},{3},{2},{4}"
    ldloc.0
    call string [mscorlib]System.String::Format(string, object[])
    ret
  }

  .method private hidebysig static string[] Split(string text) cil managed
  {
    ldarg.0
    ldc.i4.1
    newarr [mscorlib]System.Char
    dup
    ldc.i4.0
    ldc.i4.s 124
    stelem.i2
    callvirt instance string[] [mscorlib]System.String::Split(char[])
    ret
  }
}
