// Stands in for the Navigation menu library (class Navigator), which cannot be had: a row or column of
// menu buttons in a panel, each showing its screen inside another panel, enabled by user level, and an
// EXIT button that asks before closing the owner form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Navigation
{
    public class Navigator
    {
        // Ascending: a menu is enabled when its least level is at or below the current level.
        public enum User_Level { Worker, Operator, Engineer, Master }

        public enum Screen_State { Show }

        public enum Menu_Sort { Horizontal, Vertical_Down }

        // Where the menu panel sits; the panel's own Dock places it.
        public enum Navigation_Location { Bottom, Right }

        class Menu_Item
        {
            public Button Button;
            public Form Screen;
            public User_Level Least_Level;
            public EventHandler Click;
            public Screen_State State;
        }

        Form owner;
        Panel menu_panel;
        Panel screen_panel;
        Menu_Sort sort;

        List<Menu_Item> menus = new List<Menu_Item>();
        Button exit_button;
        Form current_screen;

        Color menu_color = Color.LightSkyBlue;
        Color selected_color = Color.LightSkyBlue;
        int menu_width = 100;
        int menu_height = 120;
        Font menu_font = Control.DefaultFont;
        Color font_color = Color.Black;
        ContentAlignment text_align = ContentAlignment.MiddleCenter;
        int margin = 0;
        // Before any call of Set_User_Level the rights are those of a logged-out user (Operator).
        User_Level level = User_Level.Operator;

        public Navigator(Form owner, Panel menuPanel, Panel screenPanel, Menu_Sort sort = Menu_Sort.Horizontal, Navigation_Location location = Navigation_Location.Bottom)
        {
            this.owner = owner;
            menu_panel = menuPanel;
            screen_panel = screenPanel;
            this.sort = sort;
        }

        public void Set_Menu_Color(Color normal, Color selected)
        {
            menu_color = normal;
            selected_color = selected;
            Paint_Buttons();
        }

        public void Set_Menu_Size(int width, int height)
        {
            menu_width = width;
            menu_height = height;
            Arrange_Buttons();
        }

        public void Set_Menu_Font(float size, Color color, FontStyle style, ContentAlignment align)
        {
            menu_font = new Font(Control.DefaultFont.FontFamily, size, style);
            font_color = color;
            text_align = align;
            foreach (Button btn in All_Buttons())
            {
                Style_Button(btn);
            }
        }

        public void Set_Navigation_Color(Color color)
        {
            menu_panel.BackColor = color;
        }

        public void Set_Margin(int margin)
        {
            this.margin = margin;
            Arrange_Buttons();
        }

        public void Create_Menu(string text, Form screen, User_Level least, EventHandler click, Screen_State state = Screen_State.Show)
        {
            Menu_Item menu = new Menu_Item();
            menu.Button = New_Button(text);
            menu.Screen = screen;
            menu.Least_Level = least;
            menu.Click = click;
            menu.State = state;
            menu.Button.Enabled = least <= level;
            menu.Button.Click += Menu_Click;
            menus.Add(menu);
            Arrange_Buttons();

            // The first menu's screen is the one shown from the start.
            if (menus.Count == 1)
            {
                Show_Screen(menu);
            }
        }

        public void Create_EXIT(EventHandler click)
        {
            exit_button = New_Button("EXIT");
            exit_button.Click += (sender, e) =>
            {
                DialogResult result = MessageBox.Show(owner, "Exit the program?", "EXIT", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                exit_button.DialogResult = (result == DialogResult.OK) ? DialogResult.OK : DialogResult.None;
                click(exit_button, e);
                if (result == DialogResult.OK)
                {
                    owner.Close();
                }
            };
            Arrange_Buttons();
        }

        public void Set_User_Level(User_Level level)
        {
            this.level = level;
            foreach (Menu_Item menu in menus)
            {
                menu.Button.Enabled = menu.Least_Level <= level;
            }
        }

        private void Menu_Click(object sender, EventArgs e)
        {
            Menu_Item menu = menus.Find(m => m.Button == sender);
            Show_Screen(menu);
            menu.Click(sender, e);
        }

        private void Show_Screen(Menu_Item menu)
        {
            if (menu.State == Screen_State.Show)
            {
                Form screen = menu.Screen;
                if (current_screen != null && current_screen != screen)
                {
                    current_screen.Hide();
                }
                if (screen.Parent != screen_panel)
                {
                    screen.TopLevel = false;
                    screen.FormBorderStyle = FormBorderStyle.None;
                    screen.Dock = DockStyle.Fill;
                    screen_panel.Controls.Add(screen);
                }
                screen.Show();
                screen.BringToFront();
                current_screen = screen;
            }
            Paint_Buttons();
        }

        private Button New_Button(string text)
        {
            Button btn = new Button();
            btn.Name = "btn_" + text;
            btn.Text = text;
            btn.UseVisualStyleBackColor = false;
            Style_Button(btn);
            menu_panel.Controls.Add(btn);
            return btn;
        }

        private void Style_Button(Button btn)
        {
            btn.Font = menu_font;
            btn.ForeColor = font_color;
            btn.TextAlign = text_align;
            btn.BackColor = menu_color;
        }

        private void Paint_Buttons()
        {
            foreach (Menu_Item menu in menus)
            {
                menu.Button.BackColor = (current_screen != null && menu.Screen == current_screen) ? selected_color : menu_color;
            }
            if (exit_button != null)
            {
                exit_button.BackColor = menu_color;
            }
        }

        private List<Button> All_Buttons()
        {
            List<Button> buttons = menus.ConvertAll(m => m.Button);
            if (exit_button != null)
            {
                buttons.Add(exit_button);
            }
            return buttons;
        }

        // Menus in creation order from the top left corner, the EXIT button after them.
        private void Arrange_Buttons()
        {
            int pos = margin;
            foreach (Button btn in All_Buttons())
            {
                btn.Size = new Size(menu_width, menu_height);
                if (sort == Menu_Sort.Vertical_Down)
                {
                    btn.Location = new Point(margin, pos);
                    pos += menu_height + margin;
                }
                else
                {
                    btn.Location = new Point(pos, margin);
                    pos += menu_width + margin;
                }
            }
        }
    }
}
