-- Sample rows: the data source GroupItems lists ItemCode and ItemValue of the group given as its
-- argument, and the group Color has three items.
INSERT INTO SystemParam (GroupCode, ItemCode, ItemValue, Param5) VALUES
    ('DataSource', 'GroupItems', 'Items of a group',
     'select ItemCode, ItemValue from SystemParam where GroupCode = :groupCode order by ItemCode'),
    ('Color', 'B', 'Blue', NULL),
    ('Color', 'G', 'Green', NULL),
    ('Color', 'R', 'Red', NULL)
ON CONFLICT DO NOTHING;
