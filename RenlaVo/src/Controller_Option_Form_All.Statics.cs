/*
 * Keeps static state shared by every options form, meaning the selected game name and two option
 * models, and filters games by the search box.
 */
using PrisaVik;
using System;
using System.Windows.Forms;

namespace RenlaVo
{
	/// <summary>
	/// Controller_Option_Form_All
	/// </summary>
	public partial class Controller_Option_Form_All : Form
	{
		public static string Current_Select_Game = string.Empty;

		public static ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();

		public static HapticC2Model hapticC2Model = new HapticC2Model();

		private bool MatchesSearchText(GameSortModel game)
		{
			// Case and surrounding spaces in the search text are ignored, so an empty box matches
			// every game.
			return game.Name.ToLower().Contains(textBox_Search.Text.Trim().ToLower());
		}
	}
}
