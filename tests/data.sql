INSERT INTO Orders (Freight) VALUES (30),(30.01),(NULL),(0),(45),(0),(31),(29.99),(NULL),(88),(50);
INSERT INTO ShipInfo VALUES ('Lyon','Owner','France');
