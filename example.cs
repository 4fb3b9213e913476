// The start: does Dynamo's part for the MEP Objects node.
#:project src/Gorilla.csproj
#:property NoWarn=NU1702
var node = new Gorilla.MEPObjects.MEPObject();
node.SelectedIndex = int.Parse(args[0]);
// Single throws unless BuildOutputAst yields exactly one node.
Console.WriteLine($"{node.Items[node.SelectedIndex].Name}: {node.BuildOutputAst(new()).Single().Code}");
