// Table_S31000 は Controls.Row などと書く(Lambda.Controls の別名)
global using Controls = Hand.Fendevio.Lambda.Controls;
