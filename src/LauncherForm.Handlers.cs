/*
 * Stores the chooser's selected index whenever it changes, and on Play starts the game with that
 * index as its only command-line argument, so the selection must be made before Play.
 */
using System;
using System.Diagnostics;

namespace InjusticeLauncher
{
    public partial class LauncherForm
    {
        #region Constants

        /// <summary>
        /// The game, started from the launcher's working folder.
        /// </summary>
        private const string GameFileName = "Game.exe";
        #endregion Constants

        public LauncherForm()
        {
            InitializeComponent();
        }

        private void CardChooser_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_uCurrentDisplay = (uint)CardChooser.SelectedIndex;
        }

        private void PlayBtn_Click(object sender, EventArgs e)
        {
            // The index is written as a decimal string, so choosing the second entry starts
            // Game.exe with the argument 1.
            Process.Start(GameFileName, m_uCurrentDisplay.ToString());
        }
    }
}
