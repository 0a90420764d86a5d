SELECT coalesce(max(CAST(Barcode AS INTEGER)), 0) + 1 FROM Product WHERE length(Barcode) BETWEEN 1 AND 9 AND Barcode NOT GLOB '*[^0-9]*'
