/*
 * Plain holder of theme values: a font family and size, plus HTML colour strings for the page,
 * links, product table, product panel and input fields, including an input's dirty state. Fields
 * start with fixed defaults; the generators build replacement instances.
 */
namespace PelsaVex.B2C.Models
{
    public class Settings
    {
        public string FontFamily = "Verdana, Tahoma, Arial";
        public int FontSize = 8;

        public string BackgroundColor = "#ffd781";
        public string BodyColor = "#bc4f00";
        public string LinkColor = "#bc4f00";

        public string ProductTableBorderColor = "#A0A0A0";
        public string ProductTableThBackgroundColor = "#FAB25C";
        public string ProductTableTdBackgroundColor = "transparent";
        public string ProductTableTdAlternateBackgroundColor = "#FBE3AE";

        public string ProductDivBackgroundColor = "#fcf1b6";

        public string InputBackgroundColor = "white";
        public string InputColor = "black";

        public string InputDirtyBackgroundColor = "red";
        public string InputDirtyColor = "black";
    }
}
