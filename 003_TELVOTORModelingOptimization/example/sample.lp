\ Small production plan
Maximize
 profit: 3 x + 2 y + 4 z
Subject To
 labour: x + y + 2 z <= 14
 material: 2 x + y + z <= 16
 demand: x - y >= -2
Bounds
 0 <= x <= 10
 z <= 5
Generals
 z
End
