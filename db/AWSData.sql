-- 自动站观测数据：整点记录为定时数据，其余为加密数据。
-- 风速、气温、气压、雨量以 0.1 为单位；雨量为到 ObservTime 为止一小时的降水。
CREATE TABLE IF NOT EXISTS AWSData (
	StationID VARCHAR(16) NOT NULL,
	ObservTime DATETIME NOT NULL,
	WindDirection INT,
	WindSpeed INT,
	Temperature INT,
	Humidity INT,
	Pressure INT,
	Rain INT,
	PRIMARY KEY (StationID, ObservTime)
) DEFAULT CHARSET=utf8mb4;
