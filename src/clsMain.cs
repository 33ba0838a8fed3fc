/*
 * Moves one product in an open CATIA session so it takes the same placement as another.
 * Program.Main runs clsMain.Main, which uses clsSelection to have the user pick a moving product
 * and then a target product. It then reads the target's position components and writes them onto
 * the moving product.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Move
{
    public class clsMain
    {
        public void Main()
        {
            INFITF.Application catia = (INFITF.Application)Interaction.GetObject(null, "Catia.Application");
            ProductStructureTypeLib.Product moving;
            ProductStructureTypeLib.Product target;
            clsSelection oSelection = new clsSelection();

            object[] placetomove = new object[12];

            // A pick answers "Normal" only when a product was picked; on any other answer (the user
            // cancelled it) nothing is selected, so the program stops there.
            if (oSelection.SelectElement2("Product", "Select moving", false) != "Normal")
            {
                return;
            }
            // The picked product is read from the first selected item before Clear runs, because
            // Clear would drop it.
            moving = (ProductStructureTypeLib.Product)catia.ActiveDocument.Selection.Item(1).Value;
            catia.ActiveDocument.Selection.Clear();

            if (oSelection.SelectElement2("Product", "Select target", false) != "Normal")
            {
                return;
            }
            target = (ProductStructureTypeLib.Product)catia.ActiveDocument.Selection.Item(1).Value;
            catia.ActiveDocument.Selection.Clear();

            // Position is reached by late binding. GetComponents fills the array passed by
            // reference, and the copy-back flag brings that filled array back in getArgs[0], so
            // placetomove then holds the target's values.
            object targetPosition = NewLateBinding.LateGet(target, null, "Position", new object[0], null, null, null);
            object[] getArgs = new object[] { placetomove };
            bool[] getCopyBack = new bool[] { true };
            NewLateBinding.LateCall(targetPosition, null, "GetComponents", getArgs, null, null, getCopyBack, true);
            if (getCopyBack[0])
            {
                placetomove = (object[])Conversions.ChangeType(getArgs[0], typeof(object[]));
            }

            object movingPosition = NewLateBinding.LateGet(moving, null, "Position", new object[0], null, null, null);
            object[] setArgs = new object[] { placetomove };
            bool[] setCopyBack = new bool[] { true };
            // The same array goes to the moving product's SetComponents, so it gets exactly the
            // target's components.
            NewLateBinding.LateCall(movingPosition, null, "SetComponents", setArgs, null, null, setCopyBack, true);
        }
    }

    public class clsSelection
    {
        /// <summary>
        /// Clears the current selection first so earlier picks don't count. It then returns CATIA's
        /// status text for a pick, filtered by the one type name given.
        /// </summary>
        public string SelectElement2(string iInputObjectType, string text, bool iSelectedBefore)
        {
            INFITF.Application catia = (INFITF.Application)Interaction.GetObject(null, "Catia.Application");
            object[] filter = new object[1];

            filter[0] = iInputObjectType;

            object selection = catia.ActiveDocument.Selection;
            NewLateBinding.LateCall(selection, null, "Clear", new object[0], null, null, null, true);

            object[] selectArgs = new object[] { filter, text, iSelectedBefore };
            return Conversions.ToString(NewLateBinding.LateGet(selection, null, "SelectElement2", selectArgs, null, null, new bool[] { true, true, true }));
        }
    }

    static class Program
    {
        /// <summary>
        /// Runs on a single-threaded apartment for the COM calls into CATIA.
        /// </summary>
        [System.STAThread]
        public static void Main()
        {
            clsMain move = new clsMain();
            move.Main();
        }
    }
}
