/*
 * Dynamo drop-down node listing seven MEP element kinds and outputting the chosen kind's integer
 * code. PopulateItemsCore fills the list, and BuildOutputAst turns the current selection into a
 * graph assignment.
 */
using System.Collections.Generic;
using Dynamo.Graph.Nodes;
using Dynamo.Utilities;
using CoreNodeModels;
using DynCmd = Dynamo.Models.DynamoModel;
using ProtoCore.AST.AssociativeAST;

namespace Gorilla.MEPObjects
{
	[NodeName("MEP Objects")]
	[NodeCategory("Gorilla17.MEPObjects")]
	[NodeDescription("Select MEPObject type your going to use")]
	[IsDesignScriptCompatible]


	public class MEPObject : DSDropDownBase
	{

		public MEPObject() : base("item") { }

		protected override SelectionState PopulateItemsCore(string currentSelection)
		{
			// Clearing first keeps the list from holding duplicate entries when it is filled
			// again.
			Items.Clear();

            var items = new List<DynamoDropDownItem>()
            {
                new DynamoDropDownItem("Ducts",       0),
                new DynamoDropDownItem("Pipes",       1), 
                new DynamoDropDownItem("Cable Trays", 2),
                new DynamoDropDownItem("Conduits",    3), 
                new DynamoDropDownItem("Flex Ducts",  4),
                new DynamoDropDownItem("Flex Pipes",  5), 
                new DynamoDropDownItem("Wires",       6)

            };

			Items.AddRange(items);
			// Selection falls back to Ducts (index 0) whenever the list is refilled.
			SelectedIndex = 0;

			return SelectionState.Restore;
		}

		public override IEnumerable<AssociativeNode> BuildOutputAst(List<AssociativeNode> inputAstNodes)
        {
            // Each item's value is stored as an object, so it is cast to int; for example,
            // selecting "Pipes" yields 1, which becomes the output.
            var code = this.Items[this.SelectedIndex].Item;
            var id = AstFactory.BuildIntNode((int)code);

            var assign = AstFactory.BuildAssignment(
                GetAstIdentifierForOutputIndex(0),
                id);

            return new List<AssociativeNode>() {assign};
        } 
	}

}
