// Stand-in for Dynamo: only the members that MEPObject uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ProtoCore.AST.AssociativeAST;

namespace Dynamo.Graph.Nodes
{
	public class NodeNameAttribute : Attribute
	{
		public NodeNameAttribute(string name) { }
	}

	public class NodeCategoryAttribute : Attribute
	{
		public NodeCategoryAttribute(string category) { }
	}

	public class NodeDescriptionAttribute : Attribute
	{
		public NodeDescriptionAttribute(string description) { }
	}

	public class IsDesignScriptCompatibleAttribute : Attribute
	{
	}
}

namespace Dynamo.Models
{
	public class DynamoModel
	{
	}
}

namespace Dynamo.Utilities
{
	public static class CollectionExtensions
	{
		public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
		{
			foreach (var item in items) collection.Add(item);
		}
	}
}

namespace CoreNodeModels
{
	public enum SelectionState { Restore, Done }

	public class DynamoDropDownItem
	{
		public string Name;
		public object Item;

		public DynamoDropDownItem(string name, object item) { Name = name; Item = item; }
	}

	public abstract class DSDropDownBase
	{
		public ObservableCollection<DynamoDropDownItem> Items = new ObservableCollection<DynamoDropDownItem>();
		public int SelectedIndex;
		string outputName;

		protected DSDropDownBase(string outputName)
		{
			this.outputName = outputName;
			PopulateItemsCore("");
		}

		protected abstract SelectionState PopulateItemsCore(string currentSelection);

		public abstract IEnumerable<AssociativeNode> BuildOutputAst(List<AssociativeNode> inputAstNodes);

		public AssociativeNode GetAstIdentifierForOutputIndex(int outputIndex) => new AssociativeNode { Code = outputName };
	}
}

namespace ProtoCore.AST.AssociativeAST
{
	public class AssociativeNode
	{
		public string Code;
	}

	/// <summary>
	/// Unlike Dynamo's AstFactory, which returns typed AST nodes such as IntNode and an assignment
	/// BinaryExpressionNode, this stub only builds text, so an assignment comes out as a string
	/// like "name = 2;".
	/// </summary>
	public static class AstFactory
	{
		public static AssociativeNode BuildIntNode(long value) => new AssociativeNode { Code = value.ToString() };

		public static AssociativeNode BuildAssignment(AssociativeNode left, AssociativeNode right) => new AssociativeNode { Code = $"{left.Code} = {right.Code};" };
	}
}
